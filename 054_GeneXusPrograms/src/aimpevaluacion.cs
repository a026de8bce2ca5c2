/*
 * Writes an HTML page listing the forms of one evaluation that pass the filters. webExecute reads
 * the parameters from the request and execute takes them as arguments; both then run initialize
 * and executePrivate. executePrivate reads the evaluation, writes the heading with HRP0, walks the
 * filtered forms writing each with HRP1, and ends with HRP3 and cleanup. The filters become SQL in
 * aimpevaluacion__default.conditional_P00IE3, except the cost centre, which evfuntienecc checks
 * form by form. Row values move from the cursors' one-element buffer arrays into A-prefixed fields
 * that HRP1 reads, and nSinDocumento decides whether the html wrapper is written.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The printed evaluation: the forms of an evaluation that its filters select (position, evaluated,
   /// evaluator, cost centre, candidates, the evaluated employee's observations, in the order chosen),
   /// each with the evaluated employee and position, the evaluator, the date, the score, the
   /// competences' results (method 2) or the objectives (method 1) and the comments. impevaluacion
   /// runs it by name; the results pages (054's evresultwc, 116's resulevalext_u, 117's
   /// resulevalobj) link to aimpevaluacion.aspx with the same parameters in that order, encrypted
   /// with the session's key. The page is a plain HTML document.
   /// </summary>
   public class aimpevaluacion : GXHttpHandler
   {
      /// <summary>
      /// The standalone entry. It builds its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections at the end.
      /// </summary>
      public aimpevaluacion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain = false, so cleanup leaves that context's
      /// connections open for the caller.
      /// </summary>
      public aimpevaluacion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize runs before the parameters are read because it resets AV6FunCCId100,
      /// AV7postulados and AV8ObsEvaluado to empty strings; reading first would lose them.
      /// </summary>
      public override void webExecute( )
      {
         initialize();
         // Parameters are positional: EvId comes by name, then GetNextPar returns the rest in a
         // fixed order, so a link that swaps two values filters on the wrong column. Numbers are
         // parsed with "." as the decimal separator and then cast. For example, "0" for the
         // position gives AV3EvOCarIdFiltro 0, which conditional_P00IE3 treats as no position
         // filter.
         AV2EvId = (int)(NumberUtil.Val( GetFirstPar( "EvId"), "."));
         AV3EvOCarIdFiltro = (short)(NumberUtil.Val( GetNextPar( ), "."));
         AV4EvOFunIdFiltro = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AV5EvRFunIdFiltro = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AV6FunCCId100 = GetNextPar( );
         AV7postulados = GetNextPar( );
         AV8ObsEvaluado = GetNextPar( );
         AV9Orden = (short)(NumberUtil.Val( GetNextPar( ), "."));
         AV10EvMetodo = (short)(NumberUtil.Val( GetNextPar( ), "."));
         executePrivate();
      }

      /// <summary>
      /// The programmatic entry, taking the same nine values as webExecute in the same order.
      /// </summary>
      public void execute( int aP0_EvId ,
                           short aP1_EvOCarIdFiltro ,
                           int aP2_EvOFunIdFiltro ,
                           int aP3_EvRFunIdFiltro ,
                           string aP4_FunCCId100 ,
                           string aP5_postulados ,
                           string aP6_ObsEvaluado ,
                           short aP7_Orden ,
                           short aP8_EvMetodo )
      {
         this.AV2EvId = aP0_EvId;
         this.AV3EvOCarIdFiltro = aP1_EvOCarIdFiltro;
         this.AV4EvOFunIdFiltro = aP2_EvOFunIdFiltro;
         this.AV5EvRFunIdFiltro = aP3_EvRFunIdFiltro;
         this.AV6FunCCId100 = aP4_FunCCId100;
         this.AV7postulados = aP5_postulados;
         this.AV8ObsEvaluado = aP6_ObsEvaluado;
         this.AV9Orden = aP7_Orden;
         this.AV10EvMetodo = aP8_EvMetodo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The forms that the filters select under their evaluation's heading, without the document
      /// around them: 026's aimpevaluacionaux prints each form of the consolidation so, in its own.
      /// </summary>
      public void executeSinDocumento( int aP0_EvId ,
                                       short aP1_EvOCarIdFiltro ,
                                       int aP2_EvOFunIdFiltro ,
                                       int aP3_EvRFunIdFiltro ,
                                       short aP8_EvMetodo )
      {
         // Set before execute and never cleared, neither by initialize nor anywhere else. HRP0 and
         // HRP3 therefore leave out the html wrapper on this call and on any later call on the
         // same instance.
         nSinDocumento = 1;
         // A blank cost centre, blank candidates and observations, and order 0 mean no cost-centre
         // check (executePrivate skips it when the filter is blank) and no EvPostulad or EvOObs
         // condition. The forms then come in the default order: EvId, EvOFunId, EvOCarId,
         // EvRFunId.
         execute( aP0_EvId, aP1_EvOCarIdFiltro, aP2_EvOFunIdFiltro, aP3_EvRFunIdFiltro, "", "", "", 0, aP8_EvMetodo);
      }

      /// <summary>
      /// The order of steps matters. The evaluation's name and dates must be fetched before HRP0
      /// prints them, and cursor 0 is closed before the forms cursor opens. Each form's A-fields
      /// are copied from the cursor buffers just before HRP1 reads them.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00IE2 */
         pr_default.execute(0, new Object[] {AV2EvId});
         // 101 is also the status the forms loop stops on, meaning no row. When the evaluation
         // isn't found, the name and dates keep initialize's empty string and DateTime.MinValue,
         // and the heading is still written.
         if ( pr_default.getStatus(0) != 101 )
         {
            A1266EvNom = P00IE2_A1266EvNom[0];
            A1267EvFecIni = P00IE2_A1267EvFecIni[0];
            A1268EvFecFin = P00IE2_A1268EvFecFin[0];
         }
         pr_default.close(0);
         HRP0( ) ;
         // These six values reach conditional_P00IE3 through getDynamicStatement as
         // dynConstraints[0..5], so their order and types (short, int, int, string, string, short)
         // must match its casts. For example, AV9Orden 4 sorts the forms by score, descending.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV3EvOCarIdFiltro ,
                                              AV4EvOFunIdFiltro ,
                                              AV5EvRFunIdFiltro ,
                                              AV7postulados ,
                                              AV8ObsEvaluado ,
                                              AV9Orden } });
         /* Using cursor P00IE3 */
         pr_default.execute(1, new Object[] {AV2EvId, AV3EvOCarIdFiltro, AV4EvOFunIdFiltro, AV5EvRFunIdFiltro});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1273EvOFunId = P00IE3_A1273EvOFunId[0];
            A1277EvOCarId = P00IE3_A1277EvOCarId[0];
            A1274EvRFunId = P00IE3_A1274EvRFunId[0];
            A1295EvCalifAEv = P00IE3_A1295EvCalifAEv[0];
            A1294EvCalifREv = P00IE3_A1294EvCalifREv[0];
            A1290EvFec = P00IE3_A1290EvFec[0];
            A1289EvRObs = P00IE3_A1289EvRObs[0];
            A1280EvOObs = P00IE3_A1280EvOObs[0];
            A1291EvPuntFuer = P00IE3_A1291EvPuntFuer[0];
            A1292EvPuntDebi = P00IE3_A1292EvPuntDebi[0];
            A1293EvRecomend = P00IE3_A1293EvRecomend[0];
            A1278EvOCarDesc = P00IE3_A1278EvOCarDesc[0];
            // Reset for each form: the form is printed unless the cost-centre check runs and gives
            // false.
            AV11va = true;
            // RTrim comes before the test, so a filter made only of spaces counts as blank and
            // skips evfuntienecc.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6FunCCId100)) )
            {
               new evfuntienecc(context ).execute(  A1273EvOFunId,  A1277EvOCarId,  AV6FunCCId100, out  AV11va) ;
            }
            if ( AV11va )
            {
               // Cleared before each name call so that each result starts from empty. The
               // evaluated's and the evaluator's names are built only for forms that pass the
               // filter.
               GXt_char1 = "";
               new pconcatapenomw(context ).execute( ref  P00IE3_A1281EvOFunNom1[0], ref  P00IE3_A1282EvOFunNom2[0], ref  P00IE3_A1283EvOFunApe1[0], ref  P00IE3_A1284EvOFunApe2[0], ref  GXt_char1) ;
               A1275EvOFunApeN = GXt_char1;
               GXt_char1 = "";
               new pconcatapenomw(context ).execute( ref  P00IE3_A1285EvRFunNom1[0], ref  P00IE3_A1286EvRFunNom2[0], ref  P00IE3_A1287EvRFunApe1[0], ref  P00IE3_A1288EvRFunApe2[0], ref  GXt_char1) ;
               A1276EvRFunApeN = GXt_char1;
               HRP1( ) ;
            }
            // HRP1 uses cursors 2 and 3, not cursor 1, so the forms cursor keeps its position
            // while a form's details are read.
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Closes the document only in full-document mode. cleanup then closes the connections
         // when this instance owns its context.
         HRP3( ) ;
         cleanup();
      }

      /// <summary>The document's head: the evaluation and its period.</summary>
      protected void HRP0( )
      {
         // In fragment mode (nSinDocumento 1) only the heading and the period are written, and the
         // caller's page supplies the doctype, head and body.
         if ( nSinDocumento == 0 )
         {
            // The content type is set only when a web request exists. Without one, the markup is
            // still written through the context.
            if ( context.HttpContext != null )
            {
               context.HttpContext.Response.ContentType = "text/html; charset=utf-8";
            }
            context.WriteHtmlTextNl( "<!DOCTYPE html>") ;
            context.WriteHtmlText( "<html><head><meta charset=\"utf-8\"><title>") ;
            context.SendWebValue( "Evaluación " + StringUtil.RTrim( A1266EvNom)) ;
            context.WriteHtmlTextNl( "</title></head><body>") ;
         }
         context.WriteHtmlText( "<h1>") ;
         // Str with 8 digits and 0 decimals, then Trim, drops the padding. For example, EvId 42
         // and the name "Anual" give "42 - Anual".
         context.SendWebValue( StringUtil.Trim( StringUtil.Str( (decimal)(AV2EvId), 8, 0)) + " - " + StringUtil.RTrim( A1266EvNom)) ;
         context.WriteHtmlTextNl( "</h1>") ;
         context.WriteHtmlText( "<p>") ;
         context.SendWebValue( "Período evaluado: " + context.localUtil.Format( A1267EvFecIni, "99/99/9999") + " - " + context.localUtil.Format( A1268EvFecFin, "99/99/9999")) ;
         context.WriteHtmlTextNl( "</p>") ;
      }

      /// <summary>One form: who, the score, the results of its method and the comments.</summary>
      protected void HRP1( )
      {
         // Every value in a form comes from the A-fields that executePrivate set for the current
         // row. Only the objectives or competences are read here, keyed by that form's evaluation,
         // evaluated, position and evaluator.
         context.WriteHtmlTextNl( "<div class=\"FORMULARIO\">") ;
         context.WriteHtmlText( "<h2>") ;
         context.SendWebValue( "Evaluado: " + StringUtil.Trim( StringUtil.Str( (decimal)(A1273EvOFunId), 9, 0)) + " - " + StringUtil.RTrim( A1275EvOFunApeN)) ;
         context.WriteHtmlTextNl( "</h2>") ;
         Line( "Cargo", StringUtil.RTrim( A1278EvOCarDesc)) ;
         Line( "Evaluador", StringUtil.Trim( StringUtil.Str( (decimal)(A1274EvRFunId), 9, 0)) + " - " + StringUtil.RTrim( A1276EvRFunApeN)) ;
         Line( "Fecha", context.localUtil.Format( A1290EvFec, "99/99/9999")) ;
         // There are three score cases. A score of -2 or below prints "Sin evaluar", exactly -1
         // prints "Incompleta", and anything else prints the score with two decimals plus the
         // percent. For example, 3.5 and 70 give "3.50 (70%)", and -1.5 falls to the last case.
         if ( A1295EvCalifAEv <= Convert.ToDecimal(-2) )
         {
            AV12Puntaje = "Sin evaluar";
         }
         else if ( A1295EvCalifAEv == Convert.ToDecimal(-1) )
         {
            AV12Puntaje = "Incompleta";
         }
         else
         {
            AV12Puntaje = StringUtil.Trim( context.localUtil.Format( A1295EvCalifAEv, "ZZZ9.99")) + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(A1294EvCalifREv), 3, 0)) + "%)";
         }
         Line( "Calificación", AV12Puntaje) ;
         // Method 1 prints objectives; any other value, 2 or otherwise, prints competences.
         if ( AV10EvMetodo == 1 )
         {
            context.WriteHtmlTextNl( "<table class=\"OBJETIVOS\"><tr><th>Objetivo</th><th>Descripción</th><th>Ponderación</th><th>Resultado</th></tr>") ;
            /* Using cursor P00IE5 */
            pr_default.execute(3, new Object[] {AV2EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
            // Objectives come in EvObId order. The weighting is printed with up to 3 digits and
            // the result with up to 4, both without decimals. A form with no objectives still gets
            // the table's header row.
            while ( (pr_default.getStatus(3) != 101) )
            {
               context.WriteHtmlText( "<tr><td>") ;
               context.SendWebValue( StringUtil.RTrim( P00IE5_A1476EvObNom[0])) ;
               context.WriteHtmlText( "</td><td>") ;
               context.SendWebValue( StringUtil.RTrim( P00IE5_A1402EvObDesc[0])) ;
               context.WriteHtmlText( "</td><td>") ;
               context.SendWebValue( StringUtil.Trim( StringUtil.Str( (decimal)(P00IE5_A1403EvObPond[0]), 3, 0))) ;
               context.WriteHtmlText( "</td><td>") ;
               context.SendWebValue( StringUtil.Trim( StringUtil.Str( (decimal)(P00IE5_A1404EvObRes[0]), 4, 0))) ;
               context.WriteHtmlTextNl( "</td></tr>") ;
               pr_default.readNext(3);
            }
            pr_default.close(3);
            context.WriteHtmlTextNl( "</table>") ;
         }
         else
         {
            context.WriteHtmlTextNl( "<table class=\"COMPETENCIAS\"><tr><th>Competencia</th><th>Resultado</th></tr>") ;
            /* Using cursor P00IE4 */
            pr_default.execute(2, new Object[] {AV2EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId});
            // Competences come in CoCId order, and each result uses the same ZZZ9.99 picture as
            // the score. The name comes from a LEFT JOIN, so a result with no dictionary entry is
            // still listed.
            while ( (pr_default.getStatus(2) != 101) )
            {
               context.WriteHtmlText( "<tr><td>") ;
               context.SendWebValue( StringUtil.RTrim( P00IE4_A1254CoCNom[0])) ;
               context.WriteHtmlText( "</td><td>") ;
               context.SendWebValue( StringUtil.Trim( context.localUtil.Format( P00IE4_A1296EvResul[0], "ZZZ9.99"))) ;
               context.WriteHtmlTextNl( "</td></tr>") ;
               pr_default.readNext(2);
            }
            pr_default.close(2);
            context.WriteHtmlTextNl( "</table>") ;
         }
         // Each comment paragraph is written even when its text is empty, because Line prints the
         // caption whatever the value.
         Line( "Puntos fuertes", StringUtil.RTrim( A1291EvPuntFuer)) ;
         Line( "Puntos débiles", StringUtil.RTrim( A1292EvPuntDebi)) ;
         Line( "Recomendaciones", StringUtil.RTrim( A1293EvRecomend)) ;
         Line( "Observaciones del evaluador", StringUtil.RTrim( A1289EvRObs)) ;
         Line( "Observaciones del evaluado", StringUtil.RTrim( A1280EvOObs)) ;
         context.WriteHtmlTextNl( "</div>") ;
      }

      /// <summary>
      /// Writes one "caption: value" paragraph. The fixed markup goes through WriteHtmlText, and
      /// the caption and value through SendWebValue.
      /// </summary>
      protected void Line( string caption ,
                           string value )
      {
         context.WriteHtmlText( "<p><b>") ;
         context.SendWebValue( caption) ;
         context.WriteHtmlText( ":</b> ") ;
         context.SendWebValue( value) ;
         context.WriteHtmlTextNl( "</p>") ;
      }

      /// <summary>
      /// The counterpart of HRP0: it closes body and html only when HRP0 opened them.
      /// </summary>
      protected void HRP3( )
      {
         if ( nSinDocumento == 0 )
         {
            context.WriteHtmlTextNl( "</body></html>") ;
         }
      }

      /// <summary>
      /// CloseOpenCursors does nothing here, since each cursor was closed where it was used.
      /// Connections are closed only when IsMain, that is, when this instance created the context.
      /// </summary>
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

      /// <summary>
      /// Runs before each execution. It resets the working strings and dates, builds new
      /// one-element buffers, and creates a new DataStoreProvider. Each inner array lists a
      /// cursor's buffers in the column order that getResults writes them; for example, P00IE3's
      /// twenty buffers take columns 1 to 20. Reordering one side without the other puts values in
      /// the wrong fields.
      /// </summary>
      public override void initialize( )
      {
         AV6FunCCId100 = "";
         AV7postulados = "";
         AV8ObsEvaluado = "";
         AV12Puntaje = "";
         GXt_char1 = "";
         A1266EvNom = "";
         A1267EvFecIni = DateTime.MinValue;
         A1268EvFecFin = DateTime.MinValue;
         A1275EvOFunApeN = "";
         A1276EvRFunApeN = "";
         A1278EvOCarDesc = "";
         A1280EvOObs = "";
         A1289EvRObs = "";
         A1290EvFec = DateTime.MinValue;
         A1291EvPuntFuer = "";
         A1292EvPuntDebi = "";
         A1293EvRecomend = "";
         P00IE2_A1266EvNom = new string[] {""} ;
         P00IE2_A1267EvFecIni = new DateTime[] {DateTime.MinValue} ;
         P00IE2_A1268EvFecFin = new DateTime[] {DateTime.MinValue} ;
         P00IE3_A1273EvOFunId = new int[1] ;
         P00IE3_A1277EvOCarId = new short[1] ;
         P00IE3_A1274EvRFunId = new int[1] ;
         P00IE3_A1295EvCalifAEv = new decimal[1] ;
         P00IE3_A1294EvCalifREv = new short[1] ;
         P00IE3_A1290EvFec = new DateTime[] {DateTime.MinValue} ;
         P00IE3_A1289EvRObs = new string[] {""} ;
         P00IE3_A1280EvOObs = new string[] {""} ;
         P00IE3_A1291EvPuntFuer = new string[] {""} ;
         P00IE3_A1292EvPuntDebi = new string[] {""} ;
         P00IE3_A1293EvRecomend = new string[] {""} ;
         P00IE3_A1278EvOCarDesc = new string[] {""} ;
         P00IE3_A1281EvOFunNom1 = new string[] {""} ;
         P00IE3_A1282EvOFunNom2 = new string[] {""} ;
         P00IE3_A1283EvOFunApe1 = new string[] {""} ;
         P00IE3_A1284EvOFunApe2 = new string[] {""} ;
         P00IE3_A1285EvRFunNom1 = new string[] {""} ;
         P00IE3_A1286EvRFunNom2 = new string[] {""} ;
         P00IE3_A1287EvRFunApe1 = new string[] {""} ;
         P00IE3_A1288EvRFunApe2 = new string[] {""} ;
         P00IE4_A1254CoCNom = new string[] {""} ;
         P00IE4_A1296EvResul = new decimal[1] ;
         P00IE5_A1476EvObNom = new string[] {""} ;
         P00IE5_A1402EvObDesc = new string[] {""} ;
         P00IE5_A1403EvObPond = new short[1] ;
         P00IE5_A1404EvObRes = new short[1] ;
         // The positions of these arrays, and of def in aimpevaluacion__default, are the cursor
         // numbers 0 to 3 used with pr_default.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.aimpevaluacion__default(),
            new Object[][] {
                new Object[] {
               P00IE2_A1266EvNom, P00IE2_A1267EvFecIni, P00IE2_A1268EvFecFin
               }
               , new Object[] {
               P00IE3_A1273EvOFunId, P00IE3_A1277EvOCarId, P00IE3_A1274EvRFunId, P00IE3_A1295EvCalifAEv, P00IE3_A1294EvCalifREv, P00IE3_A1290EvFec, P00IE3_A1289EvRObs, P00IE3_A1280EvOObs, P00IE3_A1291EvPuntFuer, P00IE3_A1292EvPuntDebi,
               P00IE3_A1293EvRecomend, P00IE3_A1278EvOCarDesc, P00IE3_A1281EvOFunNom1, P00IE3_A1282EvOFunNom2, P00IE3_A1283EvOFunApe1, P00IE3_A1284EvOFunApe2, P00IE3_A1285EvRFunNom1, P00IE3_A1286EvRFunNom2, P00IE3_A1287EvRFunApe1, P00IE3_A1288EvRFunApe2
               }
               , new Object[] {
               P00IE4_A1254CoCNom, P00IE4_A1296EvResul
               }
               , new Object[] {
               P00IE5_A1476EvObNom, P00IE5_A1402EvObDesc, P00IE5_A1403EvObPond, P00IE5_A1404EvObRes
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 writes a full HTML document, and 1 writes only the heading and the forms. Only
      /// executeSinDocumento sets it.
      /// </summary>
      private short nSinDocumento ;
      private short AV3EvOCarIdFiltro ;
      private short AV9Orden ;
      private short AV10EvMetodo ;
      private short A1277EvOCarId ;
      private short A1294EvCalifREv ;
      private int AV2EvId ;
      private int AV4EvOFunIdFiltro ;
      private int AV5EvRFunIdFiltro ;
      private int A1273EvOFunId ;
      private int A1274EvRFunId ;
      /// <summary>
      /// The form's score. HRP1 reads -1, and -2 or below, as states rather than numbers.
      /// </summary>
      private decimal A1295EvCalifAEv ;
      private string AV6FunCCId100 ;
      private string AV7postulados ;
      private string AV8ObsEvaluado ;
      private string AV12Puntaje ;
      private string GXt_char1 ;
      private string A1266EvNom ;
      private string A1275EvOFunApeN ;
      private string A1276EvRFunApeN ;
      private string A1278EvOCarDesc ;
      private string A1280EvOObs ;
      private string A1289EvRObs ;
      private string A1291EvPuntFuer ;
      private string A1292EvPuntDebi ;
      private string A1293EvRecomend ;
      private bool AV11va ;
      private DateTime A1267EvFecIni ;
      private DateTime A1268EvFecFin ;
      private DateTime A1290EvFec ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00IE2_A1266EvNom ;
      private DateTime[] P00IE2_A1267EvFecIni ;
      private DateTime[] P00IE2_A1268EvFecFin ;
      private int[] P00IE3_A1273EvOFunId ;
      private short[] P00IE3_A1277EvOCarId ;
      private int[] P00IE3_A1274EvRFunId ;
      private decimal[] P00IE3_A1295EvCalifAEv ;
      private short[] P00IE3_A1294EvCalifREv ;
      private DateTime[] P00IE3_A1290EvFec ;
      private string[] P00IE3_A1289EvRObs ;
      private string[] P00IE3_A1280EvOObs ;
      private string[] P00IE3_A1291EvPuntFuer ;
      private string[] P00IE3_A1292EvPuntDebi ;
      private string[] P00IE3_A1293EvRecomend ;
      private string[] P00IE3_A1278EvOCarDesc ;
      private string[] P00IE3_A1281EvOFunNom1 ;
      private string[] P00IE3_A1282EvOFunNom2 ;
      private string[] P00IE3_A1283EvOFunApe1 ;
      private string[] P00IE3_A1284EvOFunApe2 ;
      private string[] P00IE3_A1285EvRFunNom1 ;
      private string[] P00IE3_A1286EvRFunNom2 ;
      private string[] P00IE3_A1287EvRFunApe1 ;
      private string[] P00IE3_A1288EvRFunApe2 ;
      private string[] P00IE4_A1254CoCNom ;
      private decimal[] P00IE4_A1296EvResul ;
      private string[] P00IE5_A1476EvObNom ;
      private string[] P00IE5_A1402EvObDesc ;
      private short[] P00IE5_A1403EvObPond ;
      private short[] P00IE5_A1404EvObRes ;
   }

   /// <summary>
   /// The printed evaluation's SQL: the evaluation (P00IE2), its forms that the filters select with
   /// the names and the position (P00IE3), a form's competences' results (P00IE4) and objectives
   /// (P00IE5).
   /// </summary>
   public class aimpevaluacion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds P00IE3's SQL from the filters and returns the text together with the flag array.
      /// The evaluation condition is always added, each id filter only when it is non-zero, and
      /// each text condition only for the exact codes checked.
      /// </summary>
      protected Object[] conditional_P00IE3( IGxContext context ,
                                             short AV3EvOCarIdFiltro ,
                                             int AV4EvOFunIdFiltro ,
                                             int AV5EvRFunIdFiltro ,
                                             string AV7postulados ,
                                             string AV8ObsEvaluado ,
                                             short AV9Orden )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Indices 1 to 3 mark the position, evaluated and evaluator parameters of prmP00IE3 whose
         // condition was left out. Index 0, the evaluation, is never marked.
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId], T1.[EvCalifAEv], T1.[EvCalifREv], T1.[EvFec], T1.[EvRObs], T1.[EvOObs], T1.[EvPuntFuer], T1.[EvPuntDebi], T1.[EvRecomend], T2.[CarDesc1] AS EvOCarDesc, T3.[FunNom1] AS EvOFunNom1, T3.[FunNom2] AS EvOFunNom2, T3.[FunApe1] AS EvOFunApe1, T3.[FunApe2] AS EvOFunApe2, T4.[FunNom1] AS EvRFunNom1, T4.[FunNom2] AS EvRFunNom2, T4.[FunApe1] AS EvRFunApe1, T4.[FunApe2] AS EvRFunApe2 FROM ((([EvResult] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[EvOCarId]) LEFT JOIN [Funciona] T3 WITH (NOLOCK) ON T3.[FunId] = T1.[EvOFunId]) LEFT JOIN [Funciona] T4 WITH (NOLOCK) ON T4.[FunId] = T1.[EvRFunId])";
         AddWhere(sWhereString, "(T1.[EvId] = @AV2EvId)");
         if ( ! (0==AV3EvOCarIdFiltro) )
         {
            AddWhere(sWhereString, "(T1.[EvOCarId] = @AV3EvOCarIdFiltro)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (0==AV4EvOFunIdFiltro) )
         {
            AddWhere(sWhereString, "(T1.[EvOFunId] = @AV4EvOFunIdFiltro)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (0==AV5EvRFunIdFiltro) )
         {
            AddWhere(sWhereString, "(T1.[EvRFunId] = @AV5EvRFunIdFiltro)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // "P" keeps only candidates (EvPostulad 1) and "N" only non-candidates. Any other value,
         // blank included, adds nothing.
         if ( StringUtil.StrCmp(AV7postulados, "P") == 0 )
         {
            AddWhere(sWhereString, "(T1.[EvPostulad] = 1)");
         }
         if ( StringUtil.StrCmp(AV7postulados, "N") == 0 )
         {
            AddWhere(sWhereString, "(T1.[EvPostulad] = 0)");
         }
         if ( StringUtil.StrCmp(AV8ObsEvaluado, "N") == 0 )
         {
            AddWhere(sWhereString, "(T1.[EvOObs] = '')");
         }
         if ( StringUtil.StrCmp(AV8ObsEvaluado, "S") == 0 )
         {
            AddWhere(sWhereString, "(T1.[EvOObs] <> '')");
         }
         scmdbuf = scmdbuf + sWhereString;
         // Each ordering ends on an id column, so equal names or scores still come out in id
         // order. Order 0 or any unlisted value sorts by the form's key columns.
         if ( AV9Orden == 1 )
         {
            scmdbuf = scmdbuf + " ORDER BY T4.[FunApe1], T4.[FunApe2], T4.[FunNom1], T4.[FunNom2], T1.[EvRFunId]";
         }
         else if ( AV9Orden == 2 )
         {
            scmdbuf = scmdbuf + " ORDER BY T3.[FunApe1], T3.[FunApe2], T3.[FunNom1], T3.[FunNom2], T1.[EvOFunId]";
         }
         else if ( AV9Orden == 3 )
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[EvCalifAEv], T1.[EvOFunId]";
         }
         else if ( AV9Orden == 4 )
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[EvCalifAEv] DESC, T1.[EvOFunId]";
         }
         else if ( AV9Orden == 5 )
         {
            scmdbuf = scmdbuf + " ORDER BY T2.[CarDesc1], T1.[EvOFunId]";
         }
         else
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId]";
         }
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 1 is built here. The six dynConstraints arrive in the order of
      /// executePrivate's dynParam call, and a value of any other type fails its cast.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P00IE3(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// cursorDefinitions runs first so that def exists. The array order fixes cursor numbers 0 to
      /// 3 as P00IE2 to P00IE5.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      /// <summary>
      /// Static: built on the first getCursors call and shared by every instance after that.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00IE2;
            prmP00IE2 = new Object[] {
            new ParDef("@AV2EvId",GXType.Int32,8,0)
            };
            Object[] prmP00IE3;
            prmP00IE3 = new Object[] {
            new ParDef("@AV2EvId",GXType.Int32,8,0) ,
            new ParDef("@AV3EvOCarIdFiltro",GXType.Int16,4,0) ,
            new ParDef("@AV4EvOFunIdFiltro",GXType.Int32,9,0) ,
            new ParDef("@AV5EvRFunIdFiltro",GXType.Int32,9,0)
            };
            // P00IE4 and P00IE5 take the same four keys in the same order (evaluation, evaluated,
            // position, evaluator), and HRP1 passes them from the current form.
            Object[] prmP00IE4;
            prmP00IE4 = new Object[] {
            new ParDef("@AV2EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0)
            };
            Object[] prmP00IE5;
            prmP00IE5 = new Object[] {
            new ParDef("@AV2EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00IE2", "SELECT [EvNom], [EvFecIni], [EvFecFin] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @AV2EvId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IE2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00IE3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IE3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00IE4", "SELECT T2.[CoCNom], T1.[EvResul] FROM ([EvResulC] T1 WITH (NOLOCK) LEFT JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) WHERE T1.[EvId] = @AV2EvId and T1.[EvOFunId] = @EvOFunId and T1.[EvOCarId] = @EvOCarId and T1.[EvRFunId] = @EvRFunId ORDER BY T1.[CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IE4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00IE5", "SELECT [EvObNom], [EvObDesc], [EvObPond], [EvObRes] FROM [EvObjRes] WITH (NOLOCK) WHERE [EvId] = @AV2EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId ORDER BY [EvObId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IE5,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize, with column n going to
      /// buf[n-1]. The long text columns use getLongVarchar, which takes no length, while the other
      /// texts are read with getString and a fixed length.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  return;
               // P00IE3 returns twenty columns: the form's keys and score, five long texts, the
               // position text, then the evaluated's and the evaluator's four name parts of 20
               // characters each.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getLongVarchar(10);
                  ((string[]) buf[10])[0] = rslt.getLongVarchar(11);
                  ((string[]) buf[11])[0] = rslt.getString(12, 50);
                  ((string[]) buf[12])[0] = rslt.getString(13, 20);
                  ((string[]) buf[13])[0] = rslt.getString(14, 20);
                  ((string[]) buf[14])[0] = rslt.getString(15, 20);
                  ((string[]) buf[15])[0] = rslt.getString(16, 20);
                  ((string[]) buf[16])[0] = rslt.getString(17, 20);
                  ((string[]) buf[17])[0] = rslt.getString(18, 20);
                  ((string[]) buf[18])[0] = rslt.getString(19, 20);
                  ((string[]) buf[19])[0] = rslt.getString(20, 20);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  return;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
         }
      }

   }

}
