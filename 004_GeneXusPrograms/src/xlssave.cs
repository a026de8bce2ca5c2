/*
 * Sizes the columns to their content, saves and closes the document, and reports the save's error
 * code and message.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Saves the spreadsheet that xlsopen opened (its columns sized to their content) and closes
   /// it. retN is the document's error code, retMsg its text.
   /// </summary>
   public class xlssave : GXProcedure
   {
      public xlssave( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public xlssave( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref ExcelDocumentI aP0_excelDocument ,
                           out short aP1_retN ,
                           out string aP2_retMsg )
      {
         this.AV8excelDocument = aP0_excelDocument;
         initialize();
         executePrivate();
         aP0_excelDocument=this.AV8excelDocument;
         aP1_retN=this.AV9retN;
         aP2_retMsg=this.AV10retMsg;
      }

      void executePrivate( )
      {
         // Set before Save, so the saved file has the sized columns.
         AV8excelDocument.AutoFit = 1;
         AV8excelDocument.Save();
         // Read after Save and before Close, so it reflects the save; an error from Close is not
         // reported.
         AV9retN = AV8excelDocument.ErrCode;
         AV10retMsg = ((AV9retN==0) ? "" : "Error al grabar la planilla: "+AV8excelDocument.ErrDescription);
         // Close runs even when the save failed.
         AV8excelDocument.Close();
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
         AV10retMsg = "";
         context.Gx_err = 0;
      }

      private short AV9retN ;
      private string AV10retMsg ;
      private ExcelDocumentI AV8excelDocument ;
   }

}
