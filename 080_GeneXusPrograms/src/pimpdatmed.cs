/*
 * Imports employees' medical data from a spreadsheet: health-provider affiliations, emergency
 * contact, blood group, medical notes and dated medical history entries. executePrivate first maps
 * the titles in row 1 to column positions. It then makes a validation pass over the data rows, and
 * only if no error was recorded it makes a second pass that writes through the numbered cursors of
 * pr_default. Errors and warnings go through S111 and S121 into an SDTAvisosErrores summary, kept
 * as XML in the web session under "SDTAvisosErrores", and the out parameter is 1 whenever an error
 * was found. Each scan, of titles or of rows, stops after five consecutive blank cells.
 */
using GeneXus;
using System;
using System.Threading;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Management;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Office;
using GeneXus.Printer;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
   /// <summary>
   /// A procedure object whose working state all lives in instance fields, shared between
   /// executePrivate and the S routines; execute, executeUdp or executeSubmit start a run.
   /// </summary>
   public class pimpdatmed : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, so IsMain is
      /// true and cleanup will also close the connections.
      /// </summary>
      public pimpdatmed( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER_Datastore = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster_Datastore = context.GetDataStore("Master");
         dsDefault_Datastore = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, and IsMain
      /// false stops cleanup from closing the caller's connections.
      /// </summary>
      public pimpdatmed( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER_Datastore = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster_Datastore = context.GetDataStore("Master");
         dsDefault_Datastore = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry. aP0_Accion selects the mode: "A" preloads existing affiliations for
      /// duplicate checks, and "S" deletes the listed employees' existing data before inserting.
      /// aP1_Archivo is the spreadsheet path, and aP3_retN returns 0 on success or 1 on any error.
      /// </summary>
      public void execute( string aP0_Accion ,
                           string aP1_Archivo ,
                           string aP2_NomArch ,
                           out short aP3_retN )
      {
         this.AV15Accion = aP0_Accion;
         this.AV17Archivo = aP1_Archivo;
         this.AV45NomArch = aP2_NomArch;
         this.AV12retN = 0 ;
         // initialize must run before executePrivate because it creates the summary, the
         // spreadsheet reader, the session handle and the cursor provider that the import uses.
         initialize();
         executePrivate();
         aP3_retN=this.AV12retN;
      }

      /// <summary>
      /// Function-style wrapper: the out value lands in the aP3_retN field, and the same result is
      /// returned from AV12retN.
      /// </summary>
      public short executeUdp( string aP0_Accion ,
                               string aP1_Archivo ,
                               string aP2_NomArch )
      {
         execute(aP0_Accion, aP1_Archivo, aP2_NomArch, out aP3_retN);
         return AV12retN ;
      }

      /// <summary>
      /// Runs the import on a thread-pool worker in a fresh instance whose context takes this
      /// context's submit configuration; the method returns without waiting for the worker to
      /// finish.
      /// </summary>
      public void executeSubmit( string aP0_Accion ,
                                 string aP1_Archivo ,
                                 string aP2_NomArch ,
                                 out short aP3_retN )
      {
         pimpdatmed objpimpdatmed;
         objpimpdatmed = new pimpdatmed();
         objpimpdatmed.AV15Accion = aP0_Accion;
         objpimpdatmed.AV17Archivo = aP1_Archivo;
         objpimpdatmed.AV45NomArch = aP2_NomArch;
         objpimpdatmed.AV12retN = 0 ;
         objpimpdatmed.context.SetSubmitInitialConfig(context);
         objpimpdatmed.initialize();
         // The new instance is passed as the state object, so the queued executePrivate runs on it
         // and not on this instance.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpimpdatmed));
         aP3_retN=this.AV12retN;
      }

      /// <summary>
      /// Worker body for executeSubmit: any exception is written to the event log under the given
      /// source name and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pimpdatmed)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      /// <summary>
      /// Does the whole import: open the file, scan the titles, validate the rows, then write.
      /// Every return path goes through cleanup, which commits the data stores.
      /// </summary>
      private void executePrivate( )
      {
         new get_sdtglobal(context ).execute(  out  AV13SdtGlobal) ;
         AV31empresa = AV13SdtGlobal.gxTpr_Empresa;
         AV12retN = 0;
         // AV40mal is the error flag: it starts as "N" and S111 sets it to "S"; it decides whether
         // the validation and write passes run. AV18Avisos being true lets S121 record warnings
         // during the title scan.
         AV40mal = "N";
         AV18Avisos = true;
         // AV30correlativo numbers the observations 1, 2, 3 and so on, in the order S111 and S121
         // add them.
         AV30correlativo = 0;
         // Errors and warnings start empty for each run. The session copy is reset to the empty
         // summary as well.
         AV50SDTAvisosErrores.gxTpr_Observaciones.Clear();
         AV14WebSession.Set("SDTAvisosErrores", AV50SDTAvisosErrores.ToXml(false, true, "", ""));
         AV8ExcelDocument.Open(AV17Archivo);
         // A nonzero ErrCode from Open means the file could not be read. Its description becomes
         // the only error, retN becomes 1, and the summary is saved before cleanup.
         if ( AV8ExcelDocument.ErrCode != 0 )
         {
            AV44mensaje = AV8ExcelDocument.ErrDescription;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV12retN = 1;
            AV14WebSession.Set("SDTAvisosErrores", AV50SDTAvisosErrores.ToXml(false, true, "", ""));
            cleanup();
         }
         else
         {
            AV32EnBlanco = 0;
            AV19col = 0;
            AV49row = 1;
            while ( AV32EnBlanco < 5 )
            {
               AV19col = (short)((int)(AV19col)+1);
               if ( StringUtil.StrCmp(AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text, "") == 0 )
               {
                  AV32EnBlanco = (short)(AV32EnBlanco+1);
                  continue;
               }
               AV32EnBlanco = 0;
               // Titles are compared after Trim and Upper, so case and surrounding spaces do not
               // matter. Each recognised title stores its column in one col field, where 0 means
               // absent, and a second column with the same title is reported as an error.
               if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text)), "NÚMERO") == 0 )
               {
                  if ( 0 == AV20colFunId )
                  {
                     AV20colFunId = AV19col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text + "'";
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text)), "PREST. SERVICIOS DE SALUD") == 0 )
               {
                  if ( 0 == AV28colMedIId )
                  {
                     AV28colMedIId = AV19col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text + "'";
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text)), "NRO AFILIADO") == 0 )
               {
                  if ( 0 == AV27colMedANroAfil )
                  {
                     AV27colMedANroAfil = AV19col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text + "'";
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text)), "NOTAS AFILIADO") == 0 )
               {
                  if ( 0 == AV26colMedANotas )
                  {
                     AV26colMedANotas = AV19col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text + "'";
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text)), "EN CASO DE ACCIDENTE AVISAR A") == 0 )
               {
                  if ( 0 == AV21colFunMedAvisar )
                  {
                     AV21colFunMedAvisar = AV19col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text + "'";
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text)), "GRUPO SANGUÍNEO") == 0 )
               {
                  if ( 0 == AV23colFunMedRH )
                  {
                     AV23colFunMedRH = AV19col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text + "'";
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text)), "NOTAS MÉDICAS") == 0 )
               {
                  if ( 0 == AV22colFunMedNotas )
                  {
                     AV22colFunMedNotas = AV19col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text + "'";
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text)), "FECHA") == 0 )
               {
                  if ( 0 == AV25colMedAFec )
                  {
                     AV25colMedAFec = AV19col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text + "'";
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text)), "DESCRIPCIÓN") == 0 )
               {
                  if ( 0 == AV24colMedADesc )
                  {
                     AV24colMedADesc = AV19col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text + "'";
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
                  // Any other filled title only raises a warning, so that column is ignored
                  // instead of failing the import.
                  AV44mensaje = "Aviso: La columna '" + StringUtil.Trim( AV8ExcelDocument.get_Cells(1, (int)(AV19col), 1, 1).Text) + "' no es una columna que se pueda importar, será ignorada.";
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            // A repeated title has already set AV40mal to "S"; that sets retN here, and both data
            // passes are skipped.
            if ( StringUtil.StrCmp(AV40mal, "S") == 0 )
            {
               AV12retN = 1;
            }
            // The number column is the only required one: both row passes use it to find the
            // employee and to detect the end of the data.
            if ( 0 == AV20colFunId )
            {
               AV44mensaje = "Falta la columna 'Número'";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV12retN = 1;
               cleanup();
            }
            else
            {
               if ( StringUtil.StrCmp(AV40mal, "N") == 0 )
               {
                  // Validation pass: nothing is written here. Errors are collected through S111,
                  // and the loop keeps going after each one, so a single run reports every faulty
                  // row.
                  AV32EnBlanco = 0;
                  AV52xCant = 0;
                  // With action "A", every stored (FunId, MedIId) affiliation pair is loaded into
                  // two parallel collections, with AV52xCant counting them. Otherwise both
                  // collections start empty, and only duplicates inside the file are caught.
                  if ( StringUtil.StrCmp(AV15Accion, "A") == 0 )
                  {
                     /* Using cursor P00672 */
                     pr_default.execute(0);
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A81FunId = P00672_A81FunId[0];
                        A1224MedIId = P00672_A1224MedIId[0];
                        AV35FunIdColl.Add(A81FunId, 0);
                        AV43MedIIdColl.Add(A1224MedIId, 0);
                        AV52xCant = (int)(AV52xCant+1);
                        pr_default.readNext(0);
                     }
                     pr_default.close(0);
                  }
                  // AV49row is still 1 from the title scan, so the data starts at row 2. The loop
                  // ends after five consecutive rows with a blank number.
                  while ( AV32EnBlanco < 5 )
                  {
                     AV49row = (int)(AV49row+1);
                     AV54Numero = StringUtil.Trim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV20colFunId), 1, 1).Text);
                     // A blank number still counts toward the stop. S151 then checks whether the
                     // row has data in any other mapped column, and if it does, the row is
                     // reported as missing its employee number.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV54Numero)) )
                     {
                        S151 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                        if ( AV39hayInfoEnOtrasCols )
                        {
                           AV44mensaje = "Falta número de funcionario o número de documento";
                           S111 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                        }
                        AV32EnBlanco = (short)(AV32EnBlanco+1);
                        continue;
                     }
                     AV32EnBlanco = 0;
                     AV58GXLvl147 = 0;
                     /* Using cursor P00673 */
                     pr_default.execute(1, new Object[] {AV54Numero});
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A120FunDocumNr = P00673_A120FunDocumNr[0];
                        n120FunDocumNr = P00673_n120FunDocumNr[0];
                        A81FunId = P00673_A81FunId[0];
                        AV58GXLvl147 = 1;
                        AV9FunId = A81FunId;
                        pr_default.readNext(1);
                     }
                     pr_default.close(1);
                     if ( AV58GXLvl147 == 0 )
                     {
                        AV44mensaje = "No existe el funcionario nº " + AV54Numero + " o con ese número de documento";
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                     // A row carries an affiliation when its provider, affiliate number or
                     // affiliate notes cell is filled.
                     AV36hayAfiliado = false;
                     if ( 0 != AV28colMedIId )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV28colMedIId), 1, 1).Text)) )
                        {
                           AV36hayAfiliado = true;
                           // edportype turns the cell's text and type into the string
                           // AV16Afiliado. S141 then resolves that string to AV11MedIId, which
                           // stays 0 if unresolved, and to AV41MedIDesc.
                           new edportype(context ).execute( AV8ExcelDocument.get_Cells(AV49row, (int)(AV28colMedIId), 1, 1).Text, AV8ExcelDocument.get_Cells(AV49row, (int)(AV28colMedIId), 1, 1).Type, out  AV16Afiliado) ;
                           S141 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                           // Duplicate check over positions 1 to AV52xCant of both collections. A
                           // new pair is appended, so a later row with the same employee and
                           // provider is caught. Example: with (7,3) stored, a row for employee 7
                           // and provider 3 gives the "twice" error, while provider 4 is appended
                           // as (7,4).
                           if ( 0 != AV11MedIId )
                           {
                              AV33existe = false;
                              AV51x = 1;
                              while ( AV51x <= AV52xCant )
                              {
                                 if ( AV35FunIdColl.GetNumeric(AV51x) == AV9FunId && ( AV43MedIIdColl.GetNumeric(AV51x) == AV11MedIId ) )
                                 {
                                    AV33existe = true;
                                    break;
                                 }
                                 AV51x = (int)(AV51x+1);
                              }
                              if ( AV33existe )
                              {
                                 AV44mensaje = "No se puede importar dos veces la afiliación a '" + AV41MedIDesc + "' para el funcionario nº " + StringUtil.Str( (decimal)(AV9FunId), 9, 0);
                                 S111 ();
                                 if ( returnInSub )
                                 {
                                    cleanup();
                                    return;
                                 }
                              }
                              else
                              {
                                 AV52xCant = (int)(AV52xCant+1);
                                 AV35FunIdColl.Add(AV9FunId, 0);
                                 AV43MedIIdColl.Add(AV11MedIId, 0);
                              }
                           }
                        }
                     }
                     if ( 0 != AV27colMedANroAfil )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV27colMedANroAfil), 1, 1).Text)) )
                        {
                           AV36hayAfiliado = true;
                        }
                     }
                     if ( 0 != AV26colMedANotas )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV26colMedANotas), 1, 1).Text)) )
                        {
                           AV36hayAfiliado = true;
                        }
                     }
                     // An affiliate number or notes without a provider is an error, because the
                     // write pass inserts the affiliation under the provider id resolved from that
                     // cell.
                     if ( AV36hayAfiliado )
                     {
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV28colMedIId), 1, 1).Text)) )
                        {
                           AV44mensaje = "Falta indicar 'Prestador de servicios de salud'";
                           S111 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                        }
                     }
                     if ( 0 != AV23colFunMedRH )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV23colFunMedRH), 1, 1).Text)) )
                        {
                           // The value is upper-cased but not trimmed, and must then equal one of
                           // the eight listed groups. "ab+" passes as "AB+", but " A+" with a
                           // leading space fails.
                           AV10FunMedRH = StringUtil.Upper( AV8ExcelDocument.get_Cells(AV49row, (int)(AV23colFunMedRH), 1, 1).Text);
                           if ( ( StringUtil.StrCmp(AV10FunMedRH, "A+") != 0 ) && ( StringUtil.StrCmp(AV10FunMedRH, "A-") != 0 ) && ( StringUtil.StrCmp(AV10FunMedRH, "B+") != 0 ) && ( StringUtil.StrCmp(AV10FunMedRH, "B-") != 0 ) && ( StringUtil.StrCmp(AV10FunMedRH, "O+") != 0 ) && ( StringUtil.StrCmp(AV10FunMedRH, "O-") != 0 ) && ( StringUtil.StrCmp(AV10FunMedRH, "AB+") != 0 ) && ( StringUtil.StrCmp(AV10FunMedRH, "AB-") != 0 ) )
                           {
                              AV44mensaje = "'Grupo sanguíneo' solo acepta los valores A+,A-,B+,B-,O+,O-,AB+ o AB-";
                              S111 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 return;
                              }
                           }
                        }
                     }
                     if ( 0 != AV25colMedAFec )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV25colMedAFec), 1, 1).Text)) )
                        {
                           // The cell's date value is formatted to text, and any "00:00" time part
                           // is removed. pisdate must answer "S" for the row's date to be
                           // accepted.
                           AV53fechaAuxC = context.localUtil.TToC( AV8ExcelDocument.get_Cells(AV49row, (int)(AV25colMedAFec), 1, 1).Date, 8, 5, 0, 3, "/", ":", " ");
                           AV53fechaAuxC = StringUtil.StringReplace( AV53fechaAuxC, "00:00", "");
                           if ( StringUtil.StrCmp(new pisdate(context).executeUdp( AV53fechaAuxC), "S") != 0 )
                           {
                              AV44mensaje = "La fecha no es válida";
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
               }
               // Write pass, reached only when neither the title scan nor the validation pass
               // recorded an error; otherwise retN is set to 1 below. Warnings are switched off
               // from here on.
               if ( StringUtil.StrCmp(AV40mal, "N") == 0 )
               {
                  AV18Avisos = false;
                  // With action "S", S131 deletes the existing affiliations and history of every
                  // employee in the file before any row is inserted.
                  if ( StringUtil.StrCmp(AV15Accion, "S") == 0 )
                  {
                     S131 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  // The rows are walked again from row 2 with the same five-blank stop. Cursor 2
                  // finds each employee again, and every row with a number adds one to
                  // Cantregistros.
                  AV32EnBlanco = 0;
                  AV49row = 1;
                  while ( AV32EnBlanco < 5 )
                  {
                     AV49row = (int)(AV49row+1);
                     AV54Numero = StringUtil.Trim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV20colFunId), 1, 1).Text);
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV54Numero)) )
                     {
                        AV32EnBlanco = (short)(AV32EnBlanco+1);
                     }
                     else
                     {
                        /* Using cursor P00674 */
                        pr_default.execute(2, new Object[] {AV54Numero});
                        while ( (pr_default.getStatus(2) != 101) )
                        {
                           A120FunDocumNr = P00674_A120FunDocumNr[0];
                           n120FunDocumNr = P00674_n120FunDocumNr[0];
                           A81FunId = P00674_A81FunId[0];
                           AV9FunId = A81FunId;
                           pr_default.readNext(2);
                        }
                        pr_default.close(2);
                        AV32EnBlanco = 0;
                        AV50SDTAvisosErrores.gxTpr_Cantregistros = AV50SDTAvisosErrores.gxTpr_Cantregistros+1;
                        AV36hayAfiliado = false;
                        if ( 0 != AV28colMedIId )
                        {
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV28colMedIId), 1, 1).Text)) )
                           {
                              AV36hayAfiliado = true;
                              new edportype(context ).execute( AV8ExcelDocument.get_Cells(AV49row, (int)(AV28colMedIId), 1, 1).Text, AV8ExcelDocument.get_Cells(AV49row, (int)(AV28colMedIId), 1, 1).Type, out  AV16Afiliado) ;
                              // S141 runs again to set AV11MedIId for this row; the validation
                              // pass has already confirmed that this cell resolves.
                              S141 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 return;
                              }
                           }
                        }
                        if ( 0 != AV27colMedANroAfil )
                        {
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV27colMedANroAfil), 1, 1).Text)) )
                           {
                              AV36hayAfiliado = true;
                           }
                        }
                        if ( 0 != AV26colMedANotas )
                        {
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV26colMedANotas), 1, 1).Text)) )
                           {
                              AV36hayAfiliado = true;
                           }
                        }
                        // Inserts one affiliation through cursor 3 for AV9FunId and AV11MedIId.
                        // The notes are sent as not-null only when the notes column exists.
                        if ( AV36hayAfiliado )
                        {
                           A81FunId = AV9FunId;
                           A1224MedIId = AV11MedIId;
                           if ( 0 != AV27colMedANroAfil )
                           {
                              new edportype(context ).execute( AV8ExcelDocument.get_Cells(AV49row, (int)(AV27colMedANroAfil), 1, 1).Text, AV8ExcelDocument.get_Cells(AV49row, (int)(AV27colMedANroAfil), 1, 1).Type, out  A1227MedANroAfi) ;
                           }
                           if ( 0 != AV26colMedANotas )
                           {
                              new edportype(context ).execute( AV8ExcelDocument.get_Cells(AV49row, (int)(AV26colMedANotas), 1, 1).Text, AV8ExcelDocument.get_Cells(AV49row, (int)(AV26colMedANotas), 1, 1).Type, out  A1228MedANotas) ;
                              n1228MedANotas = false;
                           }
                           /* Using cursor P00675 */
                           pr_default.execute(3, new Object[] {A81FunId, A1224MedIId, A1227MedANroAfi, n1228MedANotas, A1228MedANotas});
                           pr_default.close(3);
                           // Marks MedAfil as changed in the data store's smart cache after the
                           // insert.
                           dsDefault_Datastore.SmartCacheProvider.SetUpdated("MedAfil") ;
                           // Cursor status 1 becomes Gx_err 1 with the no-update message. The row
                           // goes on to its medical data and history either way.
                           if ( (pr_default.getStatus(3) == 1) )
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
                        // The employee's medical fields are updated when the emergency contact,
                        // blood group or medical notes cell is filled.
                        AV38hayDatosMedicos = false;
                        if ( 0 != AV21colFunMedAvisar )
                        {
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV21colFunMedAvisar), 1, 1).Text)) )
                           {
                              AV38hayDatosMedicos = true;
                           }
                        }
                        if ( 0 != AV23colFunMedRH )
                        {
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV23colFunMedRH), 1, 1).Text)) )
                           {
                              AV38hayDatosMedicos = true;
                           }
                        }
                        if ( 0 != AV22colFunMedNotas )
                        {
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV22colFunMedNotas), 1, 1).Text)) )
                           {
                              AV38hayDatosMedicos = true;
                           }
                        }
                        if ( AV38hayDatosMedicos )
                        {
                           /* Using cursor P00676 */
                           pr_default.execute(4, new Object[] {AV9FunId});
                           while ( (pr_default.getStatus(4) != 101) )
                           {
                              A81FunId = P00676_A81FunId[0];
                              A1229FunMedAvis = P00676_A1229FunMedAvis[0];
                              n1229FunMedAvis = P00676_n1229FunMedAvis[0];
                              A1230FunMedRH = P00676_A1230FunMedRH[0];
                              n1230FunMedRH = P00676_n1230FunMedRH[0];
                              A1231FunMedNota = P00676_A1231FunMedNota[0];
                              n1231FunMedNota = P00676_n1231FunMedNota[0];
                              if ( 0 != AV21colFunMedAvisar )
                              {
                                 new edportype(context ).execute( AV8ExcelDocument.get_Cells(AV49row, (int)(AV21colFunMedAvisar), 1, 1).Text, AV8ExcelDocument.get_Cells(AV49row, (int)(AV21colFunMedAvisar), 1, 1).Type, out  A1229FunMedAvis) ;
                                 n1229FunMedAvis = false;
                              }
                              if ( 0 != AV23colFunMedRH )
                              {
                                 A1230FunMedRH = StringUtil.Upper( AV8ExcelDocument.get_Cells(AV49row, (int)(AV23colFunMedRH), 1, 1).Text);
                                 n1230FunMedRH = false;
                              }
                              if ( 0 != AV22colFunMedNotas )
                              {
                                 new edportype(context ).execute( AV8ExcelDocument.get_Cells(AV49row, (int)(AV22colFunMedNotas), 1, 1).Text, AV8ExcelDocument.get_Cells(AV49row, (int)(AV22colFunMedNotas), 1, 1).Type, out  A1231FunMedNota) ;
                                 n1231FunMedNota = false;
                              }
                              /* Using cursor P00677 */
                              pr_default.execute(5, new Object[] {n1229FunMedAvis, A1229FunMedAvis, n1230FunMedRH, A1230FunMedRH, n1231FunMedNota, A1231FunMedNota, A81FunId});
                              pr_default.close(5);
                              dsDefault_Datastore.SmartCacheProvider.SetUpdated("Funciona") ;
                              /* Exiting from a For First loop. */
                              break;
                           }
                           pr_default.close(4);
                        }
                        // A medical history entry is added when the row's date or description cell
                        // is filled.
                        AV37hayAntecedentes = false;
                        if ( 0 != AV25colMedAFec )
                        {
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV25colMedAFec), 1, 1).Text)) )
                           {
                              AV37hayAntecedentes = true;
                           }
                        }
                        if ( 0 != AV24colMedADesc )
                        {
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV24colMedADesc), 1, 1).Text)) )
                           {
                              AV37hayAntecedentes = true;
                           }
                        }
                        if ( AV37hayAntecedentes )
                        {
                           A81FunId = AV9FunId;
                           // calcmedaid supplies A1232MedAId for this employee. That id, the
                           // employee, the date and the description form the row that cursor 6
                           // inserts.
                           new calcmedaid(context ).execute(  A81FunId, out  A1232MedAId) ;
                           if ( 0 != AV25colMedAFec )
                           {
                              // ResetTime drops the time of day, so only the date of the cell is
                              // stored.
                              A1233MedAFec = DateTimeUtil.ResetTime( AV8ExcelDocument.get_Cells(AV49row, (int)(AV25colMedAFec), 1, 1).Date ) ;
                           }
                           if ( 0 != AV24colMedADesc )
                           {
                              new edportype(context ).execute( AV8ExcelDocument.get_Cells(AV49row, (int)(AV24colMedADesc), 1, 1).Text, AV8ExcelDocument.get_Cells(AV49row, (int)(AV24colMedADesc), 1, 1).Type, out  A1234MedADesc) ;
                           }
                           /* Using cursor P00678 */
                           pr_default.execute(6, new Object[] {A81FunId, A1232MedAId, A1233MedAFec, A1234MedADesc});
                           pr_default.close(6);
                           dsDefault_Datastore.SmartCacheProvider.SetUpdated("MedAnt") ;
                           if ( (pr_default.getStatus(6) == 1) )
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
                  }
               }
               else
               {
                  AV12retN = 1;
               }
               // Reached after either outcome of the passes: the spreadsheet is released, and the
               // final summary, including Cantregistros, is saved before cleanup commits.
               AV8ExcelDocument.Unbind();
               AV8ExcelDocument.Close();
               AV14WebSession.Set("SDTAvisosErrores", AV50SDTAvisosErrores.ToXml(false, true, "", ""));
               cleanup();
            }
         }
      }

      /// <summary>
      /// Records an error. The summary is reloaded from the session first, so items saved earlier
      /// are kept. It then adds an item with Tipo 1, the current AV49row as Linea, AV44mensaje and
      /// the next correlativo, raises Canterrores, sets AV40mal to "S" and saves the summary back.
      /// Callers set AV44mensaje before calling.
      /// </summary>
      protected void S111( )
      {
         /* 'INICIALIZO.ERROR' Routine */
         returnInSub = false;
         AV50SDTAvisosErrores.FromXml(AV14WebSession.Get("SDTAvisosErrores"), null, "", "");
         AV48ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         AV48ObservacionesItem.gxTpr_Linea = AV49row;
         AV48ObservacionesItem.gxTpr_Observacion = AV44mensaje;
         AV48ObservacionesItem.gxTpr_Tipo = 1;
         AV30correlativo = (int)(AV30correlativo+1);
         AV48ObservacionesItem.gxTpr_Correlativo = AV30correlativo;
         AV50SDTAvisosErrores.gxTpr_Observaciones.Add(AV48ObservacionesItem, 0);
         AV50SDTAvisosErrores.gxTpr_Canterrores = (short)(AV50SDTAvisosErrores.gxTpr_Canterrores+1);
         AV40mal = "S";
         AV14WebSession.Set("SDTAvisosErrores", AV50SDTAvisosErrores.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Records a warning with Tipo 2 and raises Cantavisos. It does nothing once AV18Avisos is
      /// false. Unlike S111, it does not reload the summary from the session; it saves the
      /// in-memory copy before and after adding.
      /// </summary>
      protected void S121( )
      {
         /* 'INICIALIZO.AVISO' Routine */
         returnInSub = false;
         if ( AV18Avisos )
         {
            AV14WebSession.Set("SDTAvisosErrores", AV50SDTAvisosErrores.ToXml(false, true, "", ""));
            AV48ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
            AV48ObservacionesItem.gxTpr_Linea = AV49row;
            AV48ObservacionesItem.gxTpr_Observacion = AV44mensaje;
            AV48ObservacionesItem.gxTpr_Tipo = 2;
            AV30correlativo = (int)(AV30correlativo+1);
            AV48ObservacionesItem.gxTpr_Correlativo = AV30correlativo;
            AV50SDTAvisosErrores.gxTpr_Observaciones.Add(AV48ObservacionesItem, 0);
            AV50SDTAvisosErrores.gxTpr_Cantavisos = (short)(AV50SDTAvisosErrores.gxTpr_Cantavisos+1);
            AV14WebSession.Set("SDTAvisosErrores", AV50SDTAvisosErrores.ToXml(false, true, "", ""));
         }
      }

      /// <summary>
      /// Deletes, through cursors 8 and 9, the affiliations and medical history of each employee
      /// named in the number column. AV34FunIdAnt skips only a repeat of the previous row's
      /// employee: numbers 10, 10, 12, 10 delete for 10, for 12, and again for 10. It finishes
      /// before the insert loop starts, so a repeat never removes rows this import adds.
      /// </summary>
      protected void S131( )
      {
         /* 'BORRO' Routine */
         returnInSub = false;
         AV32EnBlanco = 0;
         AV49row = 1;
         while ( AV32EnBlanco < 5 )
         {
            AV49row = (int)(AV49row+1);
            AV54Numero = StringUtil.Trim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV20colFunId), 1, 1).Text);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV54Numero)) )
            {
               AV32EnBlanco = (short)(AV32EnBlanco+1);
               continue;
            }
            /* Using cursor P00679 */
            pr_default.execute(7, new Object[] {AV54Numero});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A120FunDocumNr = P00679_A120FunDocumNr[0];
               n120FunDocumNr = P00679_n120FunDocumNr[0];
               A81FunId = P00679_A81FunId[0];
               AV9FunId = A81FunId;
               pr_default.readNext(7);
            }
            pr_default.close(7);
            AV32EnBlanco = 0;
            if ( AV9FunId != AV34FunIdAnt )
            {
               /* Using cursor P006710 */
               pr_default.execute(8, new Object[] {AV9FunId});
               pr_default.close(8);
               dsDefault_Datastore.SmartCacheProvider.SetUpdated("MedAfil") ;
               /* Using cursor P006711 */
               pr_default.execute(9, new Object[] {AV9FunId});
               pr_default.close(9);
               dsDefault_Datastore.SmartCacheProvider.SetUpdated("MedAnt") ;
            }
            AV34FunIdAnt = AV9FunId;
         }
      }

      /// <summary>
      /// Resolves AV16Afiliado to a provider. It first tries the text as a numeric id through
      /// cursor 10 and takes the first match. If that gives 0, it searches by description through
      /// cursor 11 and counts the matches. No match, or more than one match, is recorded as an
      /// error.
      /// </summary>
      protected void S141( )
      {
         /* 'BUSCAR.ID' Routine */
         returnInSub = false;
         AV11MedIId = 0;
         AV41MedIDesc = "";
         AV29cont = 0;
         // Val reads the text with "." as decimal separator, and the result is cast to short for
         // the id lookup.
         AV42MedIIdAux = (short)(NumberUtil.Val( AV16Afiliado, "."));
         /* Using cursor P006712 */
         pr_default.execute(10, new Object[] {AV42MedIIdAux});
         while ( (pr_default.getStatus(10) != 101) )
         {
            A1224MedIId = P006712_A1224MedIId[0];
            A1225MedIDesc = P006712_A1225MedIDesc[0];
            AV11MedIId = A1224MedIId;
            AV41MedIDesc = StringUtil.Trim( A1225MedIDesc);
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(10);
         if ( 0 == AV11MedIId )
         {
            AV65GXLvl434 = 0;
            /* Using cursor P006713 */
            pr_default.execute(11, new Object[] {AV16Afiliado});
            while ( (pr_default.getStatus(11) != 101) )
            {
               A1225MedIDesc = P006713_A1225MedIDesc[0];
               A1224MedIId = P006713_A1224MedIId[0];
               AV65GXLvl434 = 1;
               AV11MedIId = A1224MedIId;
               AV41MedIDesc = StringUtil.Trim( A1225MedIDesc);
               AV29cont = (short)(AV29cont+1);
               pr_default.readNext(11);
            }
            pr_default.close(11);
            if ( AV65GXLvl434 == 0 )
            {
               AV44mensaje = "No existe un prestador de servicios de salud '" + AV16Afiliado + "'";
               S111 ();
               if ( returnInSub )
               {
                  return;
               }
            }
            // With several matches, AV11MedIId and AV41MedIDesc hold the last provider read, but
            // the error already stops the write pass.
            if ( AV29cont > 1 )
            {
               AV44mensaje = "Existe más de un prestador de servicios de salud '" + AV16Afiliado + "'";
               S111 ();
               if ( returnInSub )
               {
                  return;
               }
            }
         }
      }

      /// <summary>
      /// Sets AV39hayInfoEnOtrasCols when any mapped column other than the number has a filled cell
      /// in row AV49row. It returns at the first one found, and columns with index 0 are skipped.
      /// </summary>
      protected void S151( )
      {
         /* 'TODO.VACIO' Routine */
         returnInSub = false;
         AV39hayInfoEnOtrasCols = false;
         if ( 0 != AV28colMedIId )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV28colMedIId), 1, 1).Text)) )
            {
               AV39hayInfoEnOtrasCols = true;
               return;
            }
         }
         if ( 0 != AV27colMedANroAfil )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV27colMedANroAfil), 1, 1).Text)) )
            {
               AV39hayInfoEnOtrasCols = true;
               return;
            }
         }
         if ( 0 != AV26colMedANotas )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV26colMedANotas), 1, 1).Text)) )
            {
               AV39hayInfoEnOtrasCols = true;
               return;
            }
         }
         if ( 0 != AV21colFunMedAvisar )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV21colFunMedAvisar), 1, 1).Text)) )
            {
               AV39hayInfoEnOtrasCols = true;
               return;
            }
         }
         if ( 0 != AV23colFunMedRH )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV23colFunMedRH), 1, 1).Text)) )
            {
               AV39hayInfoEnOtrasCols = true;
               return;
            }
         }
         if ( 0 != AV22colFunMedNotas )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV22colFunMedNotas), 1, 1).Text)) )
            {
               AV39hayInfoEnOtrasCols = true;
               return;
            }
         }
         if ( 0 != AV25colMedAFec )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV25colMedAFec), 1, 1).Text)) )
            {
               AV39hayInfoEnOtrasCols = true;
               return;
            }
         }
         if ( 0 != AV24colMedADesc )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV49row, (int)(AV24colMedADesc), 1, 1).Text)) )
            {
               AV39hayInfoEnOtrasCols = true;
               return;
            }
         }
      }

      /// <summary>
      /// Commits pr_default's data stores and closes the connections only when this instance
      /// created its own context, then ends through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pimpdatmed",pr_default);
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
      /// Creates the working objects, the session handle and the output buffers for each cursor,
      /// then builds pr_default over them.
      /// </summary>
      public override void initialize( )
      {
         AV13SdtGlobal = new SdtsdtGlobal(context);
         AV31empresa = "";
         AV40mal = "";
         AV50SDTAvisosErrores = new SdtSDTAvisosErrores(context);
         AV8ExcelDocument = new ExcelDocumentI();
         AV44mensaje = "";
         AV14WebSession = context.GetSession();
         scmdbuf = "";
         P00672_A81FunId = new int[1] ;
         P00672_A1224MedIId = new short[1] ;
         AV35FunIdColl = new GxSimpleCollection<int>();
         AV43MedIIdColl = new GxSimpleCollection<short>();
         AV54Numero = "";
         P00673_A120FunDocumNr = new string[] {""} ;
         P00673_n120FunDocumNr = new bool[] {false} ;
         P00673_A81FunId = new int[1] ;
         A120FunDocumNr = "";
         AV16Afiliado = "";
         AV41MedIDesc = "";
         AV10FunMedRH = "";
         AV53fechaAuxC = "";
         P00674_A120FunDocumNr = new string[] {""} ;
         P00674_n120FunDocumNr = new bool[] {false} ;
         P00674_A81FunId = new int[1] ;
         A1227MedANroAfi = "";
         A1228MedANotas = "";
         Gx_emsg = "";
         P00676_A81FunId = new int[1] ;
         P00676_A1229FunMedAvis = new string[] {""} ;
         P00676_n1229FunMedAvis = new bool[] {false} ;
         P00676_A1230FunMedRH = new string[] {""} ;
         P00676_n1230FunMedRH = new bool[] {false} ;
         P00676_A1231FunMedNota = new string[] {""} ;
         P00676_n1231FunMedNota = new bool[] {false} ;
         A1229FunMedAvis = "";
         A1230FunMedRH = "";
         A1231FunMedNota = "";
         A1233MedAFec = DateTime.MinValue;
         A1234MedADesc = "";
         GXt_char1 = "";
         AV48ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         P00679_A120FunDocumNr = new string[] {""} ;
         P00679_n120FunDocumNr = new bool[] {false} ;
         P00679_A81FunId = new int[1] ;
         P006712_A1224MedIId = new short[1] ;
         P006712_A1225MedIDesc = new string[] {""} ;
         A1225MedIDesc = "";
         P006713_A1225MedIDesc = new string[] {""} ;
         P006713_A1224MedIId = new short[1] ;
         // The buffer groups follow cursor order 0 to 11, and each must match the columns its
         // cursor returns. Cursors used only for writing (3, 5, 6, 8 and 9) get empty groups.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pimpdatmed__default(),
            new Object[][] {
                new Object[] {
               P00672_A81FunId, P00672_A1224MedIId
               }
               , new Object[] {
               P00673_A120FunDocumNr, P00673_n120FunDocumNr, P00673_A81FunId
               }
               , new Object[] {
               P00674_A120FunDocumNr, P00674_n120FunDocumNr, P00674_A81FunId
               }
               , new Object[] {
               }
               , new Object[] {
               P00676_A81FunId, P00676_A1229FunMedAvis, P00676_n1229FunMedAvis, P00676_A1230FunMedRH, P00676_n1230FunMedRH, P00676_A1231FunMedNota, P00676_n1231FunMedNota
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00679_A120FunDocumNr, P00679_n120FunDocumNr, P00679_A81FunId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P006712_A1224MedIId, P006712_A1225MedIDesc
               }
               , new Object[] {
               P006713_A1225MedIDesc, P006713_A1224MedIId
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 for success; 1 when the file could not be opened or any error was recorded.
      /// </summary>
      private short AV12retN ;
      /// <summary>
      /// Counts consecutive blank cells; reaching five ends the title or row scan.
      /// </summary>
      private short AV32EnBlanco ;
      private short AV19col ;
      /// <summary>
      /// Column positions found in row 1, counted from 1. A value of 0 means the title was not
      /// found, and the checks against 0 skip that column.
      /// </summary>
      private short AV20colFunId ;
      private short AV28colMedIId ;
      private short AV27colMedANroAfil ;
      private short AV26colMedANotas ;
      private short AV21colFunMedAvisar ;
      private short AV23colFunMedRH ;
      private short AV22colFunMedNotas ;
      private short AV25colMedAFec ;
      private short AV24colMedADesc ;
      private short A1224MedIId ;
      private short AV58GXLvl147 ;
      private short AV11MedIId ;
      private short A1232MedAId ;
      private short GXt_int2 ;
      private short AV29cont ;
      private short AV42MedIIdAux ;
      private short AV65GXLvl434 ;
      /// <summary>
      /// Last observation number handed out by S111 or S121.
      /// </summary>
      private int AV30correlativo ;
      /// <summary>
      /// Current spreadsheet row; row 1 holds the titles, and S111 and S121 report it as Linea.
      /// </summary>
      private int AV49row ;
      /// <summary>
      /// Number of pairs held in AV35FunIdColl and AV43MedIIdColl.
      /// </summary>
      private int AV52xCant ;
      private int A81FunId ;
      private int AV9FunId ;
      private int AV51x ;
      private int GX_INS118 ;
      private int GX_INS119 ;
      /// <summary>
      /// Employee handled by the previous row in S131; it starts at 0.
      /// </summary>
      private int AV34FunIdAnt ;
      private string AV15Accion ;
      private string AV17Archivo ;
      private string AV45NomArch ;
      private string AV31empresa ;
      /// <summary>
      /// Error flag, "N" or "S"; only S111 sets "S".
      /// </summary>
      private string AV40mal ;
      private string AV44mensaje ;
      private string scmdbuf ;
      private string AV54Numero ;
      private string A120FunDocumNr ;
      private string AV16Afiliado ;
      private string AV41MedIDesc ;
      private string AV10FunMedRH ;
      private string AV53fechaAuxC ;
      private string A1227MedANroAfi ;
      private string A1228MedANotas ;
      private string Gx_emsg ;
      private string A1229FunMedAvis ;
      private string A1230FunMedRH ;
      private string A1231FunMedNota ;
      private string A1234MedADesc ;
      private string GXt_char1 ;
      private string A1225MedIDesc ;
      private DateTime A1233MedAFec ;
      /// <summary>
      /// While true, S121 records warnings; the write pass sets it to false.
      /// </summary>
      private bool AV18Avisos ;
      private bool returnInSub ;
      private bool AV39hayInfoEnOtrasCols ;
      private bool n120FunDocumNr ;
      private bool AV36hayAfiliado ;
      private bool AV33existe ;
      private bool n1228MedANotas ;
      private bool AV38hayDatosMedicos ;
      private bool n1229FunMedAvis ;
      private bool n1230FunMedRH ;
      private bool n1231FunMedNota ;
      private bool AV37hayAntecedentes ;
      /// <summary>
      /// Parallel collections: position i in each forms one (employee, provider) affiliation pair
      /// used by the duplicate check.
      /// </summary>
      private GxSimpleCollection<short> AV43MedIIdColl ;
      private GxSimpleCollection<int> AV35FunIdColl ;
      private IGxDataStore dsTELLAVIO_MASTER_Datastore ;
      private IGxDataStore dsMaster_Datastore ;
      private IGxDataStore dsDefault_Datastore ;
      /// <summary>
      /// Runs the numbered cursors defined by pimpdatmed__default, filling the P-prefixed buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] P00672_A81FunId ;
      private short[] P00672_A1224MedIId ;
      private string[] P00673_A120FunDocumNr ;
      private bool[] P00673_n120FunDocumNr ;
      private int[] P00673_A81FunId ;
      private string[] P00674_A120FunDocumNr ;
      private bool[] P00674_n120FunDocumNr ;
      private int[] P00674_A81FunId ;
      private int[] P00676_A81FunId ;
      private string[] P00676_A1229FunMedAvis ;
      private bool[] P00676_n1229FunMedAvis ;
      private string[] P00676_A1230FunMedRH ;
      private bool[] P00676_n1230FunMedRH ;
      private string[] P00676_A1231FunMedNota ;
      private bool[] P00676_n1231FunMedNota ;
      private string[] P00679_A120FunDocumNr ;
      private bool[] P00679_n120FunDocumNr ;
      private int[] P00679_A81FunId ;
      private short[] P006712_A1224MedIId ;
      private string[] P006712_A1225MedIDesc ;
      private string[] P006713_A1225MedIDesc ;
      private short[] P006713_A1224MedIId ;
      private short aP3_retN ;
      private IGxSession AV14WebSession ;
      private ExcelDocumentI AV8ExcelDocument ;
      private SdtsdtGlobal AV13SdtGlobal ;
      /// <summary>
      /// Summary of errors, warnings and imported rows that is mirrored to the web session.
      /// </summary>
      private SdtSDTAvisosErrores AV50SDTAvisosErrores ;
      private SdtSDTAvisosErrores_ObservacionesItem AV48ObservacionesItem ;
   }

}
