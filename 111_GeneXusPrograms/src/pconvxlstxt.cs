/*
 * Turns an Excel sheet into a semicolon-separated text file in a temporary path and returns that
 * path, or an error text in Gx_msg. Row 1 decides which columns are exported, and all rows from
 * row 1 down are written. Each line is built cell by cell, with dates formatted and quotes and
 * semicolons escaped. Lines with no content are skipped, and reading stops after ten consecutive
 * empty rows. The workbook object is closed and reopened every 100 rows while reading.
 */
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.CDataStore;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pconvxlstxt : GXProcedure
   {
      public pconvxlstxt( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pconvxlstxt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Archivo, CantColum and Opcion are passed by ref. CantColum comes back holding the detected
      /// column count when it was passed as 0.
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
      /// Runs execute and returns Gx_msg, which is empty on success. The message out parameter is
      /// written into the aP4_Gx_msg field.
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
      /// Queues the conversion on a new instance on the thread pool and returns at once. The out
      /// values come from this instance's fields, so the temporary path and message of the queued
      /// run are not returned here.
      /// </summary>
      public void executeSubmit( ref string aP0_Archivo ,
                                 ref short aP1_CantColum ,
                                 ref string aP2_Opcion ,
                                 out string aP3_archivoTxT ,
                                 out string aP4_Gx_msg )
      {
         pconvxlstxt executePrivateObject;
         executePrivateObject = new pconvxlstxt();
         executePrivateObject.AV10Archivo = aP0_Archivo;
         executePrivateObject.AV16CantColum = aP1_CantColum;
         executePrivateObject.AV33Opcion = aP2_Opcion;
         executePrivateObject.AV31archivoTxT = "" ;
         executePrivateObject.Gx_msg = "" ;
         executePrivateObject.context.SetSubmitInitialConfig(context);
         executePrivateObject.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)executePrivateObject);
         aP0_Archivo=this.AV10Archivo;
         aP1_CantColum=this.AV16CantColum;
         aP2_Opcion=this.AV33Opcion;
         aP3_archivoTxT=this.AV31archivoTxT;
         aP4_Gx_msg=this.Gx_msg;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pconvxlstxt)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         Gx_msg = "";
         // On an open failure, ErrCode is reported in the message, and no text file path is
         // created.
         AV22planilla.Open(StringUtil.Trim( AV10Archivo));
         if ( AV22planilla.ErrCode != 0 )
         {
            Gx_msg = "Error al abrir la planilla Excel (Error = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV22planilla.ErrCode), 10, 0)) + ")";
            cleanup();
            return  ;
         }
         GXt_char1 = AV31archivoTxT;
         // The output path comes from creaarchivotmppath with the prefix "ImportaMovs" and the
         // extension "txt". It is set on the out field before any row is read.
         new GeneXus.Programs.creaarchivotmppath(context ).execute(  "ImportaMovs",  "txt", out  GXt_char1) ;
         AV31archivoTxT = GXt_char1;
         AV29file.Source = AV31archivoTxT;
         // A CantColum of 0 means the columns are counted across row 1 until the first empty cell.
         // The seed "aaa" only makes the loop run at least once. For example, with cells in
         // columns 1 to 4 and column 5 empty, col ends at 5 and CantColum becomes 4.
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
         // Builds the column mask in AV27VecColumnas, where slot col-1 is 1 when that column is
         // exported. Unless Opcion is "N", only columns with a non-empty row 1 cell are included.
         // With "N", every column up to CantColum is included.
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
         // When no column qualifies, the workbook is closed and only the message is returned. The
         // temporary path has already been set at this point.
         if ( AV32fila1vacia )
         {
            Gx_msg = "Fila 1 del archivo está vacía";
            AV22planilla.Close();
            cleanup();
            return  ;
         }
         // AV25fila counts rows since the last reopen. AV28CantLineasVacias counts consecutive
         // empty rows. The outer loop keeps running while AV21LineaVacia is "N".
         AV11row = 1;
         AV12col = 1;
         AV25fila = 1;
         AV21LineaVacia = "N";
         AV28CantLineasVacias = 0;
         while ( StringUtil.StrCmp(AV21LineaVacia, "N") == 0 )
         {
            AV17linea = "";
            AV21LineaVacia = "S";
            while ( AV12col <= AV16CantColum )
            {
               if ( AV27VecColumnas[AV12col-1] == 1 )
               {
                  // Every 100 rows the workbook is closed and reopened read-only. Tracing it: row
                  // 100 resets fila to 0, the end of that row makes it 1, and the next reopen
                  // comes at row 200.
                  if ( AV25fila == 100 )
                  {
                     AV25fila = 0;
                     AV22planilla.Close();
                     AV22planilla.ReadOnly = 1;
                     AV22planilla.Open(StringUtil.Trim( AV10Archivo));
                  }
                  GXt_date2 = DateTimeUtil.ResetTime(AV22planilla.get_Cells(AV11row, AV12col, 1, 1).Date);
                  // Date cells are taken as dates only when pdtoc8b does not return "00/00/   0"
                  // for them. Otherwise, and for all other types, the cell's display text is used.
                  if ( StringUtil.StrCmp(AV22planilla.get_Cells(AV11row, AV12col, 1, 1).Type, "D") == 0 && StringUtil.StrCmp(new GeneXus.Programs.pdtoc8b(context).executeUdp( ref  GXt_date2), "00/00/   0") != 0 )
                  {
                     GXt_char1 = AV9auxCar;
                     GXt_date2 = DateTimeUtil.ResetTime(AV22planilla.get_Cells(AV11row, AV12col, 1, 1).Date);
                     new GeneXus.Programs.pdtoc8b(context).execute( ref  GXt_date2, ref  GXt_char1) ;
                     // After the date text is produced, the sheet's date format is set and the
                     // date returned through the ref argument is written back into the cell.
                     AV22planilla.SetDateFormat(context,8, 0, 0, 3, "/", ":", " ");
                     AV22planilla.get_Cells(AV11row, AV12col, 1, 1).Date = DateTimeUtil.ResetTime(GXt_date2) ;
                     AV9auxCar = GXt_char1;
                  }
                  else
                  {
                     AV9auxCar = AV22planilla.get_Cells(AV11row, AV12col, 1, 1).Text;
                  }
                  // Double quotes are always doubled. The value is wrapped in quotes only when it
                  // contains ";". For example, a"b;c becomes "a""b;c", while a"b becomes a""b
                  // without wrapping.
                  if ( StringUtil.StringSearch( AV9auxCar, "\"", 1) != 0 )
                  {
                     AV9auxCar = StringUtil.StringReplace( AV9auxCar, "\"", "\"\"");
                  }
                  if ( StringUtil.StringSearch( AV9auxCar, ";", 1) != 0 )
                  {
                     AV9auxCar = "\"" + AV9auxCar + "\"";
                  }
                  GXt_char1 = AV26ascii160;
                  // Every occurrence of the character that pcharasc returns for code 160 is
                  // replaced with an ordinary space.
                  new GeneXus.Programs.pcharasc(context ).execute(  160, out  GXt_char1) ;
                  AV26ascii160 = GXt_char1;
                  if ( StringUtil.StringSearch( AV9auxCar, AV26ascii160, 1) != 0 )
                  {
                     AV9auxCar = StringUtil.StringReplace( AV9auxCar, AV26ascii160, " ");
                  }
               }
               else
               {
                  // Columns left out of the mask still add an empty field, so column positions
                  // stay aligned across all lines.
                  AV9auxCar = "";
               }
               AV17linea = AV17linea + AV9auxCar + ";";
               if ( StringUtil.StrCmp(AV9auxCar, "") != 0 )
               {
                  AV21LineaVacia = "N";
               }
               AV12col = (int)(AV12col+1);
            }
            if ( StringUtil.StrCmp(AV21LineaVacia, "N") == 0 )
            {
               // Drops the trailing separator. For example, "a;b;" has a length of 4 and becomes
               // "a;b".
               AV18largo = (short)(StringUtil.Len( AV17linea)-1);
               AV17linea = StringUtil.Substring( AV17linea, 1, AV18largo);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17linea)) )
               {
                  // Each line is appended in Windows-1252 with a newline. Rows with no content are
                  // never written, so gaps in the sheet do not show in the text file.
                  AV29file.AppendAllText( AV17linea+StringUtil.NewLine(),  "Windows-1252");
               }
            }
            // An empty row keeps the loop going only while fewer than ten empty rows have come in
            // a row. For example, with data in rows 1 to 5, the count reaches 10 at row 15 and the
            // loop ends. Any non-empty row resets the count to 0.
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
      /// Closes connections only when this instance owns its context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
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
         AV31archivoTxT = "";
         Gx_msg = "";
         AV22planilla = new GeneXus.Office.ExcelDocumentI();
         AV29file = new GxFile(context.GetPhysicalPath());
         AV9auxCar = "";
         // Holds 200 mask slots, one per column from 1 to 200.
         AV27VecColumnas = new short [200] ;
         AV21LineaVacia = "";
         AV17linea = "";
         GXt_date2 = DateTime.MinValue;
         AV26ascii160 = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV16CantColum ;
      /// <summary>
      /// Column mask, indexed by column number minus one. A value of 1 means the column is
      /// exported.
      /// </summary>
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
