/*
 * Builds the record report as HTML text in the StringBuilder sOutput and writes it to a file in
 * one step at the end. execute stores the arguments, and initialize creates sOutput and the row
 * buffers. executePrivate settles which sections to print and how to filter the notes, then writes
 * the head with HRP0. It walks the employees from cursor 0 (P00FF2), writing each one's personal
 * data with HRP1 and each chosen section from its own cursor keyed by A81FunId. HRP2 closes the
 * document and writes the file. Cursors 1 to 6 are P00FF3 to P00FF8; each is opened, read to its
 * end or limit, and closed before the next.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The record report (ficha funcional): for the employee numbered, or with number 0 for those
   /// that the staff list's filters take (name pattern, document, state, position, place of work),
   /// the personal data and the sections chosen, written to the file that the caller names
   /// (aP11_ArchPDF) as a plain HTML document (the PDF renderer is not rebuilt). With aP6_Legajo
   /// "N" (prefimpficfuncional) the sections and the notes' filters are the print preferences
   /// that it keeps (ImpFicFun: SelImpresi, FicCod1-3, Ultimas, FechaDesde); with "S" (funlegajo)
   /// only the notes of the record, between the dates given, of the code given, in the order given
   /// ("A" ascending, "D" descending).
   /// </summary>
   public class rptficfun : GXProcedure
   {
      public rptficfun( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public rptficfun( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Only the first five arguments are ref, and executePrivate never assigns their fields, so
      /// callers get back the values they passed. aP9_FicCod seeds the first note code, which the
      /// print preferences replace when aP6_Legajo is not "S".
      /// </summary>
      public void execute( int aP0_FunId ,
                           ref string aP1_FunApeNom ,
                           ref string aP2_FunDocumNro ,
                           ref string aP3_FunActEgr ,
                           ref short aP4_CarId ,
                           ref short aP5_TraId ,
                           string aP6_Legajo ,
                           DateTime aP7_FecDesde ,
                           DateTime aP8_FecHasta ,
                           string aP9_FicCod ,
                           string aP10_Orden ,
                           string aP11_ArchPDF )
      {
         this.AV8FunId = aP0_FunId;
         this.AV9FunApeNom = aP1_FunApeNom;
         this.AV10FunDocumNro = aP2_FunDocumNro;
         this.AV11FunActEgr = aP3_FunActEgr;
         this.AV12CarId = aP4_CarId;
         this.AV13TraId = aP5_TraId;
         this.AV20Legajo = aP6_Legajo;
         this.AV17FecDesde = aP7_FecDesde;
         this.AV18FecHasta = aP8_FecHasta;
         this.AV14FicCod1 = aP9_FicCod;
         this.AV19Orden = aP10_Orden;
         this.AV21ArchPDF = aP11_ArchPDF;
         initialize();
         executePrivate();
         aP1_FunApeNom=this.AV9FunApeNom;
         aP2_FunDocumNro=this.AV10FunDocumNro;
         aP3_FunActEgr=this.AV11FunActEgr;
         aP4_CarId=this.AV12CarId;
         aP5_TraId=this.AV13TraId;
      }

      void executePrivate( )
      {
         // Any value other than "S" takes the preferences branch, not only "N".
         if ( StringUtil.StrCmp(AV20Legajo, "S") == 0 )
         {
            /* The record's notes only, as the caller chose them. */
            AV22SelImpresi = "NNNNNNSN";
            // In the selection string above, position 7 (the notes) is the only "S", so Pide(7) is
            // true and every other Pide is false. Ultimas 0 removes the limit on notes. The
            // caller's dates, code and order stay in force, and FicCod2 and FicCod3 stay empty
            // from initialize.
            AV23Ultimas = 0;
         }
         else
         {
            /* The sections and the notes' filters of the print preferences (prefimpficfuncional's S112). */
            GXt_char1 = "ImpFicFun";
            // GXt_char1, GXt_char2 and GXt_int3 are reused as the ref key arguments of each
            // lookup: table ImpFicFun, index 0, and a parameter name changed before each call.
            GXt_char2 = "SelImpresi";
            GXt_int3 = 0;
            new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV22SelImpresi) ;
            GXt_char2 = "FicCod1";
            new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV14FicCod1) ;
            GXt_char2 = "FicCod2";
            new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV15FicCod2) ;
            GXt_char2 = "FicCod3";
            new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV16FicCod3) ;
            GXt_char2 = "Ultimas";
            // Ultimas is read into the short AV23Ultimas through pparln40; SelImpresi and
            // FicCod1-3 go through pparlc.
            new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV23Ultimas) ;
            GXt_char2 = "FechaDesde";
            // pparlf returns the stored FechaDesde, or leaves AV17FecDesde at the caller's
            // aP7_FecDesde when no such row exists.
            new pparlf(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV17FecDesde) ;
            // The end date is cleared to DateTime.MinValue, the value Fecha prints as blank; any
            // aP8_FecHasta is dropped in this branch.
            AV18FecHasta = DateTime.MinValue;
            /* The last notes first, as many as Ultimas asks (none: all). */
            AV19Orden = "D";
         }
         // HRP0 needs the sOutput that initialize creates, and writes the head once, before any
         // employee.
         HRP0( ) ;
         // Cursor 0's filter values go to dynParam before execute(0), in the same order as
         // execute's values; the two lists must be kept in step.
         pr_default.dynParam(0, new Object[]{ new Object[]{ AV8FunId, AV9FunApeNom, AV10FunDocumNro, AV11FunActEgr, AV12CarId, AV13TraId } });
         /* Using cursor P00FF2 */
         pr_default.execute(0, new Object[] {AV8FunId, AV9FunApeNom, AV10FunDocumNro, AV11FunActEgr, AV12CarId, AV13TraId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // A81FunId keys every section cursor below. The P00FF2 buffers stay on this employee
            // until readNext(0) at the end of the loop, so HRP1 can read them.
            A81FunId = P00FF2_A81FunId[0];
            HRP1( ) ;
            // Sections come out in a fixed order (position, family, education, languages,
            // documents, notes), whatever their positions in SelImpresi.
            if ( Pide( 2) )
            {
               /* Using cursor P00FF3 */
               HRPTitle( "Cargo", new string[] {"Cargo", "Lugar de trabajo", "Ingreso"});
               pr_default.execute(1, new Object[] {A81FunId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  // Each position row shows description, place of work and entry date; an entry
                  // date of DateTime.MinValue prints blank.
                  HRPRow( new string[] {P00FF3_A126FunCarDesc[0], P00FF3_A130TraDesc[0], Fecha( P00FF3_A152FunFecIngr[0])});
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               HRPEnd( ) ;
            }
            if ( Pide( 6) )
            {
               /* Using cursor P00FF4 */
               HRPTitle( "Familiares", new string[] {"Nombre", "Vínculo", "Nacimiento"});
               pr_default.execute(2, new Object[] {A81FunId});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  // The birth date is built from separate day, month and year columns without
                  // zero-padding. It is left blank when the year is 0, whatever day and month
                  // hold.
                  HRPRow( new string[] {P00FF4_A385FamNom[0], P00FF4_A1014PrtDes[0], (P00FF4_A390FamNacAnio[0]==0 ? "" : StringUtil.Str( (decimal)(P00FF4_A388FamNacDia[0]), 2, 0).Trim()+"/"+StringUtil.Str( (decimal)(P00FF4_A389FamNacMes[0]), 2, 0).Trim()+"/"+StringUtil.Str( (decimal)(P00FF4_A390FamNacAnio[0]), 4, 0).Trim())});
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               HRPEnd( ) ;
            }
            if ( Pide( 1) )
            {
               /* Using cursor P00FF5 */
               HRPTitle( "Educación", new string[] {"Nivel", "Institución", "Carrera", "Inicio", "Finalización"});
               pr_default.execute(3, new Object[] {A81FunId});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  // Institution and career prefer InsDesc and CarrDesc, and fall back to
                  // EduInsDesc and EduCarrDes when those are empty after right-trimming. Start and
                  // end years of 0 print blank.
                  HRPRow( new string[] {P00FF5_A436NiDesc[0], (String.IsNullOrEmpty(StringUtil.RTrim( P00FF5_A445InsDesc[0])) ? P00FF5_A1177EduInsDesc[0] : P00FF5_A445InsDesc[0]), (String.IsNullOrEmpty(StringUtil.RTrim( P00FF5_A440CarrDesc[0])) ? P00FF5_A1178EduCarrDes[0] : P00FF5_A440CarrDesc[0]), Anio( P00FF5_A430EdInicio[0]), Anio( P00FF5_A431EdFinaliza[0])});
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               HRPEnd( ) ;
            }
            if ( Pide( 4) )
            {
               /* Using cursor P00FF6 */
               HRPTitle( "Idiomas", new string[] {"Idioma", "Institución", "Años"});
               pr_default.execute(4, new Object[] {A81FunId});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  // EdIdiAnios goes through Anio, so 0 prints blank and other values print without
                  // padding.
                  HRPRow( new string[] {P00FF6_A1196EduIDIDesc[0], P00FF6_A1199IdiInsDesc[0], Anio( P00FF6_A1200EdIdiAnios[0])});
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               HRPEnd( ) ;
            }
            if ( Pide( 3) )
            {
               /* Using cursor P00FF7 */
               HRPTitle( "Documentos", new string[] {"Documento", "Número", "Vencimiento"});
               pr_default.execute(5, new Object[] {A81FunId});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  HRPRow( new string[] {P00FF7_A1016TDocDes[0], P00FF7_A1018DocNro[0], Fecha( P00FF7_A1019DocVto[0])});
                  pr_default.readNext(5);
               }
               pr_default.close(5);
               HRPEnd( ) ;
            }
            if ( Pide( 7) )
            {
               /* Using cursor P00FF8 */
               HRPTitle( "Legajo", new string[] {"Fecha", "Código", "Anotación"});
               // dynParam gets the order as well as the filters. execute's values carry the
               // employee and the filters but not the order, so the order reaches cursor 6 only
               // through dynParam.
               pr_default.dynParam(6, new Object[]{ new Object[]{ AV14FicCod1, AV15FicCod2, AV16FicCod3, AV17FecDesde, AV18FecHasta, AV19Orden } });
               pr_default.execute(6, new Object[] {A81FunId, AV14FicCod1, AV15FicCod2, AV16FicCod3, AV17FecDesde, AV18FecHasta});
               // The count restarts for each employee, so Ultimas limits the notes per employee,
               // not for the whole report.
               AV24Cant = 0;
               // With Ultimas 0 every note is printed. With Ultimas 3 and ten matching notes, Cant
               // reaches 3 after the third row, the loop stops, and the rest are never read.
               while ( (pr_default.getStatus(6) != 101) && ( ( AV23Ultimas == 0 ) || ( AV24Cant < AV23Ultimas ) ) )
               {
                  // The code column shows FicDesc, or FicCod when the description is blank.
                  HRPRow( new string[] {Fecha( P00FF8_A1020FicFec[0]), (String.IsNullOrEmpty(StringUtil.RTrim( P00FF8_A1022FicDesc[0])) ? P00FF8_A1021FicCod[0] : P00FF8_A1022FicDesc[0]), P00FF8_A1023FicAnot[0]});
                  AV24Cant = (short)(AV24Cant+1);
                  pr_default.readNext(6);
               }
               pr_default.close(6);
               HRPEnd( ) ;
            }
            // Closes the div that HRP1 opened for this employee.
            sOutput.Append( "</div>\n") ;
            // AV25Impresos counts the employees written; while it is still 0, HRP2 prints a notice
            // instead.
            AV25Impresos = (int)(AV25Impresos+1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // HRP2 runs after the outer cursor closes and before cleanup, so the file is written even
         // when no employee matched.
         HRP2( ) ;
         cleanup();
      }

      /// <summary>Whether the section at its place in SelImpresi is chosen ("S"): 1 education, 2 position, 3 documents, 4 languages, 5 form 3100, 6 family, 7 record's notes, 8 medical data.</summary>
      protected bool Pide( int nPos )
      {
         // Takes one character at nPos and compares it with "S": with "NNNNNNSN", Pide(7) is true
         // and Pide(6) false. Any other character there counts as not chosen.
         return StringUtil.StrCmp(StringUtil.Substring( AV22SelImpresi, nPos, 1), "S") == 0 ;
      }

      protected string Fecha( DateTime dDate )
      {
         // DateTime.MinValue, the value the buffers start with, means no date and prints blank.
         // Other dates use the context's local format with picture 99/99/9999.
         return (dDate==DateTime.MinValue) ? "" : context.localUtil.Format( dDate, "99/99/9999") ;
      }

      protected string Anio( short nYear )
      {
         // Year 0 prints blank. Any other value is formatted to 4 places and trimmed, so 7 gives
         // "7" and 2005 gives "2005".
         return (nYear==0) ? "" : StringUtil.Str( (decimal)(nYear), 4, 0).Trim() ;
      }

      /// <summary>The document's head.</summary>
      protected void HRP0( )
      {
         // The charset declared here matches the UTF-8 encoding that HRP2 uses for the file.
         sOutput.Append( "<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>Ficha funcional</title></head><body>\n") ;
      }

      /// <summary>An employee's personal data.</summary>
      protected void HRP1( )
      {
         // The div's id is FICHA_ followed by the trimmed employee number, so employee 42 gets
         // FICHA_42. The div stays open until executePrivate appends the closing tag after the
         // sections.
         sOutput.Append( "<div class=\"Ficha\" id=\"FICHA_"+StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0))+"\">\n<h1>Ficha funcional</h1>\n<table class=\"DatosPersonales\">\n") ;
         HRPField( "Nº", StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0))) ;
         HRPField( "Apellidos, Nombres", P00FF2_A84FunApeNom[0]) ;
         HRPField( "Documento", P00FF2_A120FunDocumNr[0]) ;
         // "E" shows Egresado, "G" Eventual, and any other value, blank included, Activo.
         HRPField( "Estado", (StringUtil.StrCmp(P00FF2_A118FunActEgr[0], "E")==0 ? "Egresado" : (StringUtil.StrCmp(P00FF2_A118FunActEgr[0], "G")==0 ? "Eventual" : "Activo"))) ;
         HRPField( "Nacimiento", Fecha( P00FF2_A101FunNacim[0])) ;
         HRPField( "Domicilio", P00FF2_A92FunDomici1[0]) ;
         HRPField( "Teléfono", P00FF2_A96FunTelef[0]) ;
         HRPField( "Correo", P00FF2_A1162FunEmail[0]) ;
         sOutput.Append( "</table>\n") ;
      }

      protected void HRPField( string sLabel ,
                               string sValue )
      {
         // Label and value are HTML-encoded, with the value right-trimmed first. Fixed-length
         // character values thus lose their trailing blanks, and characters such as < or & are
         // written as entities.
         sOutput.Append( "<tr><th>"+HttpUtility.HtmlEncode( sLabel)+"</th><td>"+HttpUtility.HtmlEncode( StringUtil.RTrim( sValue))+"</td></tr>\n") ;
      }

      protected void HRPTitle( string sTitle ,
                               string[] sColumns )
      {
         // The title serves as both heading and table class, encoded in both places. Every
         // HRPTitle is followed by HRPEnd, which closes the table.
         sOutput.Append( "<h2>"+HttpUtility.HtmlEncode( sTitle)+"</h2>\n<table class=\""+HttpUtility.HtmlEncode( sTitle)+"\"><tr>") ;
         foreach ( string sColumn in sColumns )
         {
            sOutput.Append( "<th>"+HttpUtility.HtmlEncode( sColumn)+"</th>") ;
         }
         sOutput.Append( "</tr>\n") ;
      }

      protected void HRPRow( string[] sValues )
      {
         sOutput.Append( "<tr>") ;
         foreach ( string sValue in sValues )
         {
            // Each cell is right-trimmed and encoded the same way as HRPField's values.
            sOutput.Append( "<td>"+HttpUtility.HtmlEncode( StringUtil.RTrim( sValue))+"</td>") ;
         }
         sOutput.Append( "</tr>\n") ;
      }

      protected void HRPEnd( )
      {
         sOutput.Append( "</table>\n") ;
      }

      /// <summary>The end of the document, written to the file the caller named (its folder made when missing).</summary>
      protected void HRP2( )
      {
         // When no employee was written, a notice paragraph takes the place of the records.
         if ( AV25Impresos == 0 )
         {
            sOutput.Append( "<p>No hay funcionarios para imprimir.</p>\n") ;
         }
         sOutput.Append( "</body></html>\n") ;
         // LocalPath resolves the caller's name. The folder is created only when the path has one,
         // since a bare file name gives an empty folder; CreateDirectory leaves an existing folder
         // as it is.
         string sFile = GxFileIO.LocalPath( AV21ArchPDF);
         string sFolder = Path.GetDirectoryName( sFile);
         if ( ! String.IsNullOrEmpty( sFolder) )
         {
            Directory.CreateDirectory( sFolder);
         }
         // The whole document is written at once, replacing any existing file, in UTF-8 without a
         // byte-order mark.
         File.WriteAllText( sFile, sOutput.ToString( ), new UTF8Encoding( false));
      }

      public override void cleanup( )
      {
         // Nothing is committed, since the report only reads.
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
         // A new StringBuilder on each run, so each execute starts an empty document.
         sOutput = new StringBuilder();
         // FicCod2 and FicCod3 start empty; only the preferences branch fills them.
         AV15FicCod2 = "";
         AV16FicCod3 = "";
         AV22SelImpresi = "";
         GXt_char1 = "";
         GXt_char2 = "";
         P00FF2_A81FunId = new int[1] ;
         P00FF2_A84FunApeNom = new string[] {""} ;
         P00FF2_A120FunDocumNr = new string[] {""} ;
         P00FF2_A118FunActEgr = new string[] {""} ;
         P00FF2_A101FunNacim = new DateTime[] {DateTime.MinValue} ;
         P00FF2_A92FunDomici1 = new string[] {""} ;
         P00FF2_A96FunTelef = new string[] {""} ;
         P00FF2_A1162FunEmail = new string[] {""} ;
         P00FF3_A81FunId = new int[1] ;
         P00FF3_A82FunAL = new short[1] ;
         P00FF3_A126FunCarDesc = new string[] {""} ;
         P00FF3_A130TraDesc = new string[] {""} ;
         P00FF3_A152FunFecIngr = new DateTime[] {DateTime.MinValue} ;
         P00FF3_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         P00FF4_A81FunId = new int[1] ;
         P00FF4_A384FamId = new short[1] ;
         P00FF4_A385FamNom = new string[] {""} ;
         P00FF4_A1014PrtDes = new string[] {""} ;
         P00FF4_A388FamNacDia = new short[1] ;
         P00FF4_A389FamNacMes = new short[1] ;
         P00FF4_A390FamNacAnio = new short[1] ;
         P00FF5_A81FunId = new int[1] ;
         P00FF5_A429EdId = new short[1] ;
         P00FF5_A436NiDesc = new string[] {""} ;
         P00FF5_A1177EduInsDesc = new string[] {""} ;
         P00FF5_A445InsDesc = new string[] {""} ;
         P00FF5_A1178EduCarrDes = new string[] {""} ;
         P00FF5_A440CarrDesc = new string[] {""} ;
         P00FF5_A430EdInicio = new short[1] ;
         P00FF5_A431EdFinaliza = new short[1] ;
         P00FF6_A81FunId = new int[1] ;
         P00FF6_A1195EdIdiId = new short[1] ;
         P00FF6_A1196EduIDIDesc = new string[] {""} ;
         P00FF6_A1199IdiInsDesc = new string[] {""} ;
         P00FF6_A1200EdIdiAnios = new short[1] ;
         P00FF7_A81FunId = new int[1] ;
         P00FF7_A1017DocId = new short[1] ;
         P00FF7_A1016TDocDes = new string[] {""} ;
         P00FF7_A1018DocNro = new string[] {""} ;
         P00FF7_A1019DocVto = new DateTime[] {DateTime.MinValue} ;
         P00FF8_A81FunId = new int[1] ;
         P00FF8_A1024FicCorrel = new int[1] ;
         P00FF8_A1020FicFec = new DateTime[] {DateTime.MinValue} ;
         P00FF8_A1021FicCod = new string[] {""} ;
         P00FF8_A1022FicDesc = new string[] {""} ;
         P00FF8_A1023FicAnot = new string[] {""} ;
         // The buffer lists follow cursor order 0 to 6 (P00FF2 to P00FF8). Within each list, the
         // order is the order in which the provider fills the columns, so a list out of order
         // would put values in the wrong fields.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.rptficfun__default(),
            new Object[][] {
                new Object[] {
               P00FF2_A81FunId, P00FF2_A84FunApeNom, P00FF2_A120FunDocumNr, P00FF2_A118FunActEgr, P00FF2_A101FunNacim, P00FF2_A92FunDomici1, P00FF2_A96FunTelef, P00FF2_A1162FunEmail
               }
               , new Object[] {
               P00FF3_A81FunId, P00FF3_A82FunAL, P00FF3_A126FunCarDesc, P00FF3_A130TraDesc, P00FF3_A152FunFecIngr, P00FF3_A151FunFecBaja
               }
               , new Object[] {
               P00FF4_A81FunId, P00FF4_A384FamId, P00FF4_A385FamNom, P00FF4_A1014PrtDes, P00FF4_A388FamNacDia, P00FF4_A389FamNacMes, P00FF4_A390FamNacAnio
               }
               , new Object[] {
               P00FF5_A81FunId, P00FF5_A429EdId, P00FF5_A436NiDesc, P00FF5_A1177EduInsDesc, P00FF5_A445InsDesc, P00FF5_A1178EduCarrDes, P00FF5_A440CarrDesc, P00FF5_A430EdInicio, P00FF5_A431EdFinaliza
               }
               , new Object[] {
               P00FF6_A81FunId, P00FF6_A1195EdIdiId, P00FF6_A1196EduIDIDesc, P00FF6_A1199IdiInsDesc, P00FF6_A1200EdIdiAnios
               }
               , new Object[] {
               P00FF7_A81FunId, P00FF7_A1017DocId, P00FF7_A1016TDocDes, P00FF7_A1018DocNro, P00FF7_A1019DocVto
               }
               , new Object[] {
               P00FF8_A81FunId, P00FF8_A1024FicCorrel, P00FF8_A1020FicFec, P00FF8_A1021FicCod, P00FF8_A1022FicDesc, P00FF8_A1023FicAnot
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV12CarId ;
      private short AV13TraId ;
      private short AV23Ultimas ;
      private short AV24Cant ;
      private short GXt_int3 ;
      private int AV8FunId ;
      private int A81FunId ;
      private int AV25Impresos ;
      private string AV9FunApeNom ;
      private string AV10FunDocumNro ;
      private string AV11FunActEgr ;
      private string AV20Legajo ;
      private string AV14FicCod1 ;
      private string AV15FicCod2 ;
      private string AV16FicCod3 ;
      private string AV19Orden ;
      private string AV21ArchPDF ;
      private string AV22SelImpresi ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private DateTime AV17FecDesde ;
      private DateTime AV18FecHasta ;
      private StringBuilder sOutput ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00FF2_A81FunId ;
      private string[] P00FF2_A84FunApeNom ;
      private string[] P00FF2_A120FunDocumNr ;
      private string[] P00FF2_A118FunActEgr ;
      private DateTime[] P00FF2_A101FunNacim ;
      private string[] P00FF2_A92FunDomici1 ;
      private string[] P00FF2_A96FunTelef ;
      private string[] P00FF2_A1162FunEmail ;
      private int[] P00FF3_A81FunId ;
      private short[] P00FF3_A82FunAL ;
      private string[] P00FF3_A126FunCarDesc ;
      private string[] P00FF3_A130TraDesc ;
      private DateTime[] P00FF3_A152FunFecIngr ;
      private DateTime[] P00FF3_A151FunFecBaja ;
      private int[] P00FF4_A81FunId ;
      private short[] P00FF4_A384FamId ;
      private string[] P00FF4_A385FamNom ;
      private string[] P00FF4_A1014PrtDes ;
      private short[] P00FF4_A388FamNacDia ;
      private short[] P00FF4_A389FamNacMes ;
      private short[] P00FF4_A390FamNacAnio ;
      private int[] P00FF5_A81FunId ;
      private short[] P00FF5_A429EdId ;
      private string[] P00FF5_A436NiDesc ;
      private string[] P00FF5_A1177EduInsDesc ;
      private string[] P00FF5_A445InsDesc ;
      private string[] P00FF5_A1178EduCarrDes ;
      private string[] P00FF5_A440CarrDesc ;
      private short[] P00FF5_A430EdInicio ;
      private short[] P00FF5_A431EdFinaliza ;
      private int[] P00FF6_A81FunId ;
      private short[] P00FF6_A1195EdIdiId ;
      private string[] P00FF6_A1196EduIDIDesc ;
      private string[] P00FF6_A1199IdiInsDesc ;
      private short[] P00FF6_A1200EdIdiAnios ;
      private int[] P00FF7_A81FunId ;
      private short[] P00FF7_A1017DocId ;
      private string[] P00FF7_A1016TDocDes ;
      private string[] P00FF7_A1018DocNro ;
      private DateTime[] P00FF7_A1019DocVto ;
      private int[] P00FF8_A81FunId ;
      private int[] P00FF8_A1024FicCorrel ;
      private DateTime[] P00FF8_A1020FicFec ;
      private string[] P00FF8_A1021FicCod ;
      private string[] P00FF8_A1022FicDesc ;
      private string[] P00FF8_A1023FicAnot ;
   }

}
