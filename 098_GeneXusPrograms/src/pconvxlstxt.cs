/*
 * Converts an Excel worksheet into a semicolon-separated text file in a temporary path, and
 * returns that path and a message. Each entry point copies its arguments into fields, calls
 * initialize and then executePrivate. executePrivate opens the workbook, works out how many
 * columns to read and builds a column mask from row 1. It then writes one line per non-empty row
 * until ten consecutive empty rows are seen. Each cell is turned into text, quote-escaped, wrapped
 * in quotes when it holds a semicolon, and has character 160 replaced by a space.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pconvxlstxt : GXProcedure
   {
      /// <summary>
      /// Standalone instance: it builds and owns its context, so cleanup will close its
      /// connections.
      /// </summary>
      public pconvxlstxt( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public pconvxlstxt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Passing 0 as the column count makes the procedure count the header cells in row 1. Any
      /// option other than "N" keeps only the columns whose row-1 cell has text. An empty returned
      /// message means the text file was written.
      /// </summary>
      public void execute( ref string aP0_Archivo ,
                           ref short aP1_CantColum ,
                           ref string aP2_Opcion ,
                           out string aP3_archivoTxT ,
                           out string aP4_Gx_msg )
      {
         this.AV10Archivo = aP0_Archivo;
         this.AV16CantColum = aP1_CantColum;
         this.AV33Opcion = aP2_Opcion;
         this.AV31archivoTxT = "" ;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP0_Archivo=this.AV10Archivo;
         aP1_CantColum=this.AV16CantColum;
         aP2_Opcion=this.AV33Opcion;
         aP3_archivoTxT=this.AV31archivoTxT;
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Same as execute, but the message comes back as the return value.
      /// </summary>
      public string executeUdp( ref string aP0_Archivo ,
                                ref short aP1_CantColum ,
                                ref string aP2_Opcion ,
                                out string aP3_archivoTxT )
      {
         execute(ref aP0_Archivo, ref aP1_CantColum, ref aP2_Opcion, out aP3_archivoTxT, out aP4_Gx_msg);
         return Gx_msg ;
      }

      /// <summary>
      /// Runs the conversion on a thread-pool thread with a fresh instance whose context copies the
      /// caller's submit configuration, and does not wait for that work.
      /// </summary>
      public void executeSubmit( ref string aP0_Archivo ,
                                 ref short aP1_CantColum ,
                                 ref string aP2_Opcion ,
                                 out string aP3_archivoTxT ,
                                 out string aP4_Gx_msg )
      {
         pconvxlstxt objpconvxlstxt;
         objpconvxlstxt = new pconvxlstxt();
         objpconvxlstxt.AV10Archivo = aP0_Archivo;
         objpconvxlstxt.AV16CantColum = aP1_CantColum;
         objpconvxlstxt.AV33Opcion = aP2_Opcion;
         objpconvxlstxt.AV31archivoTxT = "" ;
         objpconvxlstxt.Gx_msg = "" ;
         objpconvxlstxt.context.SetSubmitInitialConfig(context);
         objpconvxlstxt.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpconvxlstxt);
         aP0_Archivo=this.AV10Archivo;
         aP1_CantColum=this.AV16CantColum;
         aP2_Opcion=this.AV33Opcion;
         aP3_archivoTxT=this.AV31archivoTxT;
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Logs the exception to the event log, then rethrows it on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pconvxlstxt)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         Gx_msg = "";
         // ErrCode stays 0 only when the file opened.
         AV22planilla.Open(StringUtil.Trim( AV10Archivo));
         if ( AV22planilla.ErrCode != 0 )
         {
            Gx_msg = "Error al abrir la planilla Excel (Error = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV22planilla.ErrCode), 10, 0)) + ")" ;
            cleanup();
            if (true) return;
         }
         GXt_char1 = AV31archivoTxT;
         // The output path comes from creaarchivotmppath, and every line is appended to that file.
         new creaarchivotmppath(context ).execute(  "ImportaMovs",  "txt", out  GXt_char1) ;
         this.AV31archivoTxT = GXt_char1;
         AV29file.Source = AV31archivoTxT;
         // Counts columns by reading row 1 left to right until a cell's text is empty, and the
         // "aaa" start value makes the loop run at least once. Example: with A1 to C1 filled and
         // D1 empty, the loop stops at col 4, giving 3 columns.
         if ( AV16CantColum == 0 )
         {
            AV9auxCar = "aaa";
            AV11row = 1;
            AV12col = 0;
            while ( StringUtil.StrCmp(AV9auxCar, "") != 0 )
            {
               AV12col = (int)(AV12col+1);
               AV9auxCar = AV22planilla.get_Cells(AV11row, AV12col, 1, 1).Text;
            }
            AV16CantColum = (short)(AV12col-1);
         }
         // The mask has 200 slots, so the column count must not exceed 200. A value of 1 means
         // that column's cells are exported.
         AV32fila1vacia = true;
         AV12col = 1;
         while ( AV12col <= AV16CantColum )
         {
            if ( StringUtil.StrCmp(AV33Opcion, "N") != 0 )
            {
               if ( StringUtil.StrCmp(AV22planilla.get_Cells(1, AV12col, 1, 1).Text, "") != 0 )
               {
                  AV27VecColumnas[AV12col-1] = 1;
                  AV32fila1vacia = false;
               }
            }
            else
            {
               AV27VecColumnas[AV12col-1] = 1;
               AV32fila1vacia = false;
            }
            AV12col = (int)(AV12col+1);
         }
         // Also reached when the counted column count is 0, for example when A1 is empty.
         if ( AV32fila1vacia )
         {
            Gx_msg = "Fila 1 del archivo está vacía";
            AV22planilla.Close();
            cleanup();
            if (true) return;
         }
         AV11row = 1;
         AV12col = 1;
         AV25fila = 1;
         AV21LineaVacia = "N";
         AV28CantLineasVacias = 0;
         // Each pass builds one line across all counted columns. Columns left out of the mask
         // still add an empty field, so field positions match column positions.
         while ( StringUtil.StrCmp(AV21LineaVacia, "N") == 0 )
         {
            AV17linea = "";
            AV21LineaVacia = "S";
            while ( AV12col <= AV16CantColum )
            {
               if ( AV27VecColumnas[AV12col-1] == 1 )
               {
                  // AV25fila counts rows since the last reopen. At 100 the workbook is closed,
                  // reopened read-only and the counter set to 0, so reopens happen at row 100 and
                  // then every 99 rows (199, 298, ...).
                  if ( AV25fila == 100 )
                  {
                     AV25fila = 0;
                     AV22planilla.Close();
                     AV22planilla.ReadOnly = 1;
                     AV22planilla.Open(StringUtil.Trim( AV10Archivo));
                  }
                  GXt_date2 = DateTimeUtil.ResetTime( AV22planilla.get_Cells(AV11row, AV12col, 1, 1).Date);
                  // Date-typed cells are formatted with pdtoc8b unless that yields the empty-date
                  // text. All other cells use their displayed Text.
                  if ( ( StringUtil.StrCmp(AV22planilla.get_Cells(AV11row, AV12col, 1, 1).Type, "D") == 0 ) && ( StringUtil.StrCmp(new pdtoc8b(context).executeUdp( ref  GXt_date2), "00/00/   0") != 0 ) )
                  {
                     GXt_char1 = AV9auxCar;
                     GXt_date2 = DateTimeUtil.ResetTime(AV22planilla.get_Cells(AV11row, AV12col, 1, 1).Date);
                     new pdtoc8b(context ).execute( ref  GXt_date2, ref  GXt_char1) ;
                     this.AV9auxCar = GXt_char1;
                     // Sets the document's date format and writes the date back into the cell.
                     AV22planilla.SetDateFormat(context, 8, 0, 0, 3, "/", ":", " ");
                     AV22planilla.get_Cells(AV11row, AV12col, 1, 1).Date = DateTimeUtil.ResetTime( GXt_date2 );
                  }
                  else
                  {
                     AV9auxCar = AV22planilla.get_Cells(AV11row, AV12col, 1, 1).Text;
                  }
                  // Quotes are doubled. The value is wrapped in quotes only when it contains a
                  // semicolon, so a value with quotes but no semicolon is written unwrapped.
                  if ( StringUtil.StringSearch( AV9auxCar, "\"", 1) != 0 )
                  {
                     AV9auxCar = StringUtil.StringReplace( AV9auxCar, "\"", "\"\"");
                  }
                  if ( StringUtil.StringSearch( AV9auxCar, ";", 1) != 0 )
                  {
                     AV9auxCar = "\"" + AV9auxCar + "\"";
                  }
                  GXt_char1 = AV26ascii160;
                  // Character 160, the Windows-1252 non-breaking space, is replaced by a plain
                  // space.
                  new pcharasc(context ).execute(  160, out  GXt_char1) ;
                  this.AV26ascii160 = GXt_char1;
                  if ( StringUtil.StringSearch( AV9auxCar, AV26ascii160, 1) != 0 )
                  {
                     AV9auxCar = StringUtil.StringReplace( AV9auxCar, AV26ascii160, " ");
                  }
               }
               else
               {
                  AV9auxCar = "";
               }
               AV17linea = AV17linea + AV9auxCar + ";";
               if ( StringUtil.StrCmp(AV9auxCar, "") != 0 )
               {
                  AV21LineaVacia = "N";
               }
               AV12col = (int)(AV12col+1);
            }
            // Drops the trailing separator before writing. Example: values "x", a left-out column
            // and "y" build "x;;y;", which is written as "x;;y".
            if ( StringUtil.StrCmp(AV21LineaVacia, "N") == 0 )
            {
               AV18largo = (short)(StringUtil.Len( AV17linea)-1);
               AV17linea = StringUtil.Substring( AV17linea, 1, AV18largo);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17linea)) )
               {
                  AV29file.AppendAllText((string)(AV17linea)+StringUtil.NewLine( ), "Windows-1252");
               }
            }
            // Empty rows are skipped, not written. The tenth consecutive empty row ends the loop,
            // and a non-empty row resets the count to 0.
            if ( StringUtil.StrCmp(AV21LineaVacia, "S") == 0 )
            {
               AV28CantLineasVacias = (short)(AV28CantLineasVacias+1);
               if ( AV28CantLineasVacias < 10 )
               {
                  AV21LineaVacia = "N";
               }
            }
            else
            {
               AV28CantLineasVacias = 0;
            }
            AV12col = 1;
            AV11row = (int)(AV11row+1);
            AV25fila = (int)(AV25fila+1);
         }
         AV22planilla.Close();
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance built its own context. ExitApp runs in either
      /// case.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the Excel document, the file object and a zeroed 200-entry column mask. Each entry
      /// point calls this before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV31archivoTxT = "";
         Gx_msg = "";
         AV22planilla = new GeneXus.Office.ExcelDocumentI();
         AV29file = new GxFile(context.GetPhysicalPath());
         AV9auxCar = "";
         AV27VecColumnas = new short [200] ;
         AV21LineaVacia = "";
         AV17linea = "";
         GXt_date2 = DateTime.MinValue;
         AV26ascii160 = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV16CantColum ;
      private short[] AV27VecColumnas ;
      private short AV28CantLineasVacias ;
      private short AV18largo ;
      private int AV11row ;
      private int AV12col ;
      private int AV25fila ;
      private string AV10Archivo ;
      private string AV33Opcion ;
      private string AV31archivoTxT ;
      private string Gx_msg ;
      private string AV9auxCar ;
      private string AV21LineaVacia ;
      private string AV17linea ;
      private string AV26ascii160 ;
      private string GXt_char1 ;
      private DateTime GXt_date2 ;
      private bool AV32fila1vacia ;
      private string aP0_Archivo ;
      private short aP1_CantColum ;
      private string aP2_Opcion ;
      private string aP3_archivoTxT ;
      private string aP4_Gx_msg ;
      private GeneXus.Office.ExcelDocumentI AV22planilla ;
      private GxFile AV29file ;
   }

}
