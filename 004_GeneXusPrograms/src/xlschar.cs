using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes a text in the spreadsheet at the position (row, column) and moves to the next
   /// column. nuevaFila 1 starts a new row first: the row moves on one and the column goes back to
   /// 0. Rows count from 1 (row 0 is before the first), columns from 0. The format (an xlsFormato
   /// as XML) gives the look: Negrita 1 is bold.
   /// </summary>
   public class xlschar : GXProcedure
   {
      public xlschar( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public xlschar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref ExcelDocumentI aP0_excelDocument ,
                           ref int aP1_row ,
                           ref int aP2_col ,
                           short aP3_nuevaFila ,
                           string aP4_formato ,
                           string aP5_valor )
      {
         this.AV8excelDocument = aP0_excelDocument;
         this.AV9row = aP1_row;
         this.AV10col = aP2_col;
         this.AV11nuevaFila = aP3_nuevaFila;
         this.AV12formato = aP4_formato;
         this.AV13valor = aP5_valor;
         initialize();
         executePrivate();
         aP0_excelDocument=this.AV8excelDocument;
         aP1_row=this.AV9row;
         aP2_col=this.AV10col;
      }

      void executePrivate( )
      {
         if ( AV11nuevaFila == 1 )
         {
            AV9row = (int)(AV9row+1);
            AV10col = 0;
         }
         AV14xlsFormato.FromXml(AV12formato, null, "", "");
         AV8excelDocument.get_Cells(AV9row, AV10col+1, 1, 1).Text = AV13valor;
         if ( AV14xlsFormato.gxTpr_Negrita == 1 )
         {
            AV8excelDocument.get_Cells(AV9row, AV10col+1, 1, 1).Bold = 1;
         }
         AV10col = (int)(AV10col+1);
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
         AV14xlsFormato = new SdtxlsFormato(context);
         context.Gx_err = 0;
      }

      private int AV10col ;
      private short AV11nuevaFila ;
      private int AV9row ;
      private string AV12formato ;
      private string AV13valor ;
      private ExcelDocumentI AV8excelDocument ;
      private SdtxlsFormato AV14xlsFormato ;
   }

}
