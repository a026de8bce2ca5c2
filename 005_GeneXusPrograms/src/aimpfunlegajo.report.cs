using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The print of an employee's file: its entries that the filters let through (dates from and to,
   /// a code or the start of one, as funlegajo's filters), in ascending date order ("A") or
   /// descending (any other), each with its date, code, annotation, number and read state, and under
   /// it the names of its attached documents. Its query is its own SQL helper (aimpfunlegajo__default,
   /// part 005); the class was in no part. Served as aimpfunlegajo.aspx it takes the employee,
   /// the dates (yyyymmdd), the code and the order as the URL's parameters in that order. The page
   /// is a plain HTML document (the PDF renderer is not rebuilt).
   /// </summary>
   public class aimpfunlegajo : GXHttpHandler
   {
      public aimpfunlegajo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         this.dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public aimpfunlegajo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsDefault = context.GetDataStore("Default");
      }

      public override void webExecute( )
      {
         initialize();
         AV8FunId = (int)(NumberUtil.Val( GetFirstPar( "FunId"), "."));
         AV9fecDesde = context.localUtil.ParseDateParm( GetNextPar( ));
         AV10fecHasta = context.localUtil.ParseDateParm( GetNextPar( ));
         AV11FicCod1 = StringUtil.Upper( GetNextPar( ));
         AV12Orden = GetNextPar( );
         executePrivate();
      }

      public void execute( int aP0_FunId ,
                           DateTime aP1_fecDesde ,
                           DateTime aP2_fecHasta ,
                           string aP3_FicCod1 ,
                           string aP4_Orden )
      {
         this.AV8FunId = aP0_FunId;
         this.AV9fecDesde = aP1_fecDesde;
         this.AV10fecHasta = aP2_fecHasta;
         this.AV11FicCod1 = aP3_FicCod1;
         this.AV12Orden = aP4_Orden;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* A code shorter than the column is the start of the codes printed (as funlegajo filters). */
         AV23FicCodIni = "";
         AV22FicCodFin = "";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11FicCod1)) )
         {
            if ( StringUtil.Len( AV11FicCod1) < 6 )
            {
               AV23FicCodIni = StringUtil.PadR( AV11FicCod1, 6, " ");
               AV22FicCodFin = StringUtil.PadR( AV11FicCod1, 6, "Z");
            }
            else
            {
               AV23FicCodIni = AV11FicCod1;
               AV22FicCodFin = AV11FicCod1;
            }
         }
         A81FunId = AV8FunId;
         HRP0( ) ;
         /* Using cursor P00BL2 (ascending dates) or P00BL4 (descending) */
         nCursor = (short)((StringUtil.StrCmp(AV12Orden, "A") == 0) ? 0 : 2);
         pr_default.dynParam(nCursor, new Object[]{ new Object[]{
                                              AV9fecDesde ,
                                              AV10fecHasta ,
                                              AV23FicCodIni ,
                                              AV22FicCodFin ,
                                              A477FicFec ,
                                              A228FicCod ,
                                              A81FunId } });
         pr_default.execute(nCursor, new Object[] {AV8FunId, AV9fecDesde, AV10fecHasta, AV23FicCodIni, AV22FicCodFin});
         while ( (pr_default.getStatus(nCursor) != 101) )
         {
            A476FicCorrel = P00BL2_A476FicCorrel[0];
            A228FicCod = P00BL2_A228FicCod[0];
            A477FicFec = P00BL2_A477FicFec[0];
            A480FicNumero = P00BL2_A480FicNumero[0];
            A478FicAnot = P00BL2_A478FicAnot[0];
            A1240FicReConf = P00BL2_A1240FicReConf[0];
            A1241FicFecLeid = P00BL2_A1241FicFecLeid[0];
            n1241FicFecLeid = P00BL2_n1241FicFecLeid[0];
            A1242FicHorLeid = P00BL2_A1242FicHorLeid[0];
            if ( A1240FicReConf == 1 )
            {
               AV13Leida = (((DateTime.MinValue==A1241FicFecLeid) || n1241FicFecLeid) ? "No leída" : context.localUtil.DToC( A1241FicFecLeid, 2, "/")+" "+StringUtil.Substring( A1242FicHorLeid, 1, 5));
            }
            else
            {
               AV13Leida = "";
            }
            HRP1( ) ;
            /* Using cursor P00BL3 */
            pr_default.execute(1, new Object[] {AV8FunId, A476FicCorrel});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A483FicDocAdju = P00BL3_A483FicDocAdju[0];
               HRP2( ) ;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            pr_default.readNext(nCursor);
         }
         pr_default.close(nCursor);
         HRP3( ) ;
         cleanup();
      }

      /// <summary>The document's head and the table's titles.</summary>
      protected void HRP0( )
      {
         if ( context.HttpContext != null )
         {
            context.HttpContext.Response.ContentType = "text/html; charset=utf-8";
         }
         context.WriteHtmlTextNl( "<!DOCTYPE html>") ;
         context.WriteHtmlTextNl( "<html><head><meta charset=\"utf-8\"><title>Legajo</title></head><body>") ;
         context.WriteHtmlText( "<h1>Legajo del funcionario ") ;
         context.SendWebValue( StringUtil.Trim( StringUtil.Str( (decimal)(AV8FunId), 9, 0))) ;
         context.WriteHtmlTextNl( "</h1>") ;
         context.WriteHtmlTextNl( "<table id=\"LEGAJO\">") ;
         context.WriteHtmlTextNl( "<tr><th>Fecha</th><th>Código</th><th>Anotación</th><th>Número</th><th>Leída</th></tr>") ;
      }

      /// <summary>One entry.</summary>
      protected void HRP1( )
      {
         context.WriteHtmlText( "<tr><td>") ;
         context.SendWebValue( context.localUtil.Format( A477FicFec, "99/99/99")) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( A228FicCod)) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( A478FicAnot)) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.LTrim( StringUtil.Str( A480FicNumero, 8, 2))) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( AV13Leida) ;
         context.WriteHtmlTextNl( "</td></tr>") ;
      }

      /// <summary>A document attached to the entry above it.</summary>
      protected void HRP2( )
      {
         context.WriteHtmlText( "<tr><td></td><td colspan=\"4\">Documento adjunto: ") ;
         context.SendWebValue( StringUtil.Trim( A483FicDocAdju)) ;
         context.WriteHtmlTextNl( "</td></tr>") ;
      }

      protected void HRP3( )
      {
         context.WriteHtmlTextNl( "</table>") ;
         context.WriteHtmlTextNl( "</body></html>") ;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV11FicCod1 = "";
         AV12Orden = "";
         AV13Leida = "";
         AV22FicCodFin = "";
         AV23FicCodIni = "";
         A228FicCod = "";
         A478FicAnot = "";
         A1242FicHorLeid = "";
         A483FicDocAdju = "";
         A477FicFec = DateTime.MinValue;
         A1241FicFecLeid = DateTime.MinValue;
         P00BL2_A81FunId = new int[1] ;
         P00BL2_A476FicCorrel = new int[1] ;
         P00BL2_A228FicCod = new string[] {""} ;
         P00BL2_n228FicCod = new bool[] {false} ;
         P00BL2_A477FicFec = new DateTime[] {DateTime.MinValue} ;
         P00BL2_n477FicFec = new bool[] {false} ;
         P00BL2_A480FicNumero = new decimal[1] ;
         P00BL2_n480FicNumero = new bool[] {false} ;
         P00BL2_A478FicAnot = new string[] {""} ;
         P00BL2_n478FicAnot = new bool[] {false} ;
         P00BL2_A1240FicReConf = new short[1] ;
         P00BL2_n1240FicReConf = new bool[] {false} ;
         P00BL2_A1241FicFecLeid = new DateTime[] {DateTime.MinValue} ;
         P00BL2_n1241FicFecLeid = new bool[] {false} ;
         P00BL2_A1242FicHorLeid = new string[] {""} ;
         P00BL2_n1242FicHorLeid = new bool[] {false} ;
         P00BL3_A81FunId = new int[1] ;
         P00BL3_A476FicCorrel = new int[1] ;
         P00BL3_A483FicDocAdju = new string[] {""} ;
         P00BL3_n483FicDocAdju = new bool[] {false} ;
         P00BL3_A482FicCorrAdj = new int[1] ;
         /* Cursors 0 and 2 read the entries into the same buffers, 1 and 3 the attachments. */
         Object[] entries = new Object[] {
            P00BL2_A81FunId, P00BL2_A476FicCorrel, P00BL2_A228FicCod, P00BL2_n228FicCod, P00BL2_A477FicFec, P00BL2_n477FicFec, P00BL2_A480FicNumero, P00BL2_n480FicNumero, P00BL2_A478FicAnot, P00BL2_n478FicAnot,
            P00BL2_A1240FicReConf, P00BL2_n1240FicReConf, P00BL2_A1241FicFecLeid, P00BL2_n1241FicFecLeid, P00BL2_A1242FicHorLeid, P00BL2_n1242FicHorLeid
         };
         Object[] attachments = new Object[] {
            P00BL3_A81FunId, P00BL3_A476FicCorrel, P00BL3_A483FicDocAdju, P00BL3_n483FicDocAdju, P00BL3_A482FicCorrAdj
         };
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.aimpfunlegajo__default(),
            new Object[][] { entries, attachments, entries, attachments }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short nCursor ;
      private short A1240FicReConf ;
      private int AV8FunId ;
      private int A81FunId ;
      private int A476FicCorrel ;
      private decimal A480FicNumero ;
      private string AV11FicCod1 ;
      private string AV12Orden ;
      private string AV13Leida ;
      private string AV22FicCodFin ;
      private string AV23FicCodIni ;
      private string A228FicCod ;
      private string A478FicAnot ;
      private string A1242FicHorLeid ;
      private string A483FicDocAdju ;
      private bool n1241FicFecLeid ;
      private DateTime AV9fecDesde ;
      private DateTime AV10fecHasta ;
      private DateTime A477FicFec ;
      private DateTime A1241FicFecLeid ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00BL2_A81FunId ;
      private int[] P00BL2_A476FicCorrel ;
      private string[] P00BL2_A228FicCod ;
      private bool[] P00BL2_n228FicCod ;
      private DateTime[] P00BL2_A477FicFec ;
      private bool[] P00BL2_n477FicFec ;
      private decimal[] P00BL2_A480FicNumero ;
      private bool[] P00BL2_n480FicNumero ;
      private string[] P00BL2_A478FicAnot ;
      private bool[] P00BL2_n478FicAnot ;
      private short[] P00BL2_A1240FicReConf ;
      private bool[] P00BL2_n1240FicReConf ;
      private DateTime[] P00BL2_A1241FicFecLeid ;
      private bool[] P00BL2_n1241FicFecLeid ;
      private string[] P00BL2_A1242FicHorLeid ;
      private bool[] P00BL2_n1242FicHorLeid ;
      private int[] P00BL3_A81FunId ;
      private int[] P00BL3_A476FicCorrel ;
      private string[] P00BL3_A483FicDocAdju ;
      private bool[] P00BL3_n483FicDocAdju ;
      private int[] P00BL3_A482FicCorrAdj ;
   }

}
