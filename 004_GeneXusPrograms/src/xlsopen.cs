/*
 * Opens the named workbook, empties it when the open succeeds, and returns the document with a
 * start position and an error code and message. The document is passed by reference and handed
 * back, so the caller keeps the same object for the writes and the save that follow.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Opens a spreadsheet to write it from its first cell: the file given (a new one when it isn't
   /// there), emptied, with the position before its first row (row 0, column 0). retN is the
   /// document's error code, retMsg its text.
   /// </summary>
   public class xlsopen : GXProcedure
   {
      public xlsopen( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public xlsopen( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// row and col are always set to 0 on return, whatever retN is.
      /// </summary>
      public void execute( ref ExcelDocumentI aP0_excelDocument ,
                           string aP1_archivo ,
                           out int aP2_row ,
                           out int aP3_col ,
                           out short aP4_retN ,
                           out string aP5_retMsg )
      {
         this.AV8excelDocument = aP0_excelDocument;
         this.AV9archivo = aP1_archivo;
         initialize();
         executePrivate();
         aP0_excelDocument=this.AV8excelDocument;
         aP2_row=this.AV10row;
         aP3_col=this.AV11col;
         aP4_retN=this.AV12retN;
         aP5_retMsg=this.AV13retMsg;
      }

      void executePrivate( )
      {
         AV8excelDocument.Open(AV9archivo);
         // Clear runs only after a successful open; a failed open leaves the document as Open left
         // it.
         if ( AV8excelDocument.ErrCode == 0 )
         {
            AV8excelDocument.Clear();
         }
         // Taken after Clear, so an error code set by Clear is reported as well.
         AV12retN = AV8excelDocument.ErrCode;
         // The message is empty on success; otherwise it holds the trimmed file name and the
         // document's error description.
         AV13retMsg = ((AV12retN==0) ? "" : "Error al abrir el archivo '"+StringUtil.Trim( AV9archivo)+"': "+AV8excelDocument.ErrDescription);
         // The position is reset even when the open failed.
         AV10row = 0;
         AV11col = 0;
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13retMsg = "";
         context.Gx_err = 0;
      }

      private int AV11col ;
      private short AV12retN ;
      private int AV10row ;
      private string AV9archivo ;
      private string AV13retMsg ;
      private ExcelDocumentI AV8excelDocument ;
   }

}
