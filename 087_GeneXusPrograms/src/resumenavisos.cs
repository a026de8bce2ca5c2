/*
 * Reads a text file, sorts its lines and writes a summary to a new temporary file, where each run
 * of equal neighbouring lines becomes one line with its count. execute, executeUdp and
 * executeSubmit differ only in how they start executePrivate and return its two outputs. Those
 * outputs are the summary file path and a flag that is 1 when any counted line held the "**"
 * marker. initialize must run first, since it creates the file and collection objects that
 * executePrivate uses. Lines that start with "-" are not counted; they are gathered and written
 * together after all the others.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using System.Data;
   using System.Xml.Serialization;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Http;
   public class resumenavisos : GXProcedure
   {
      public resumenavisos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public resumenavisos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_archivo ,
                           out string aP1_ArchivoResumido ,
                           out short aP2_BotonResumir )
      {
         this.AV8archivo = aP0_archivo;
         this.AV9ArchivoResumido = "" ;
         this.AV10BotonResumir = 0 ;
         initialize();
         executePrivate();
         aP1_ArchivoResumido=this.AV9ArchivoResumido;
         aP2_BotonResumir=this.AV10BotonResumir;
      }

      public short executeUdp( string aP0_archivo ,
                               out string aP1_ArchivoResumido )
      {
         execute(aP0_archivo, out aP1_ArchivoResumido, out aP2_BotonResumir);
         return AV10BotonResumir ;
      }

      public void executeSubmit( string aP0_archivo ,
                                 out string aP1_ArchivoResumido ,
                                 out short aP2_BotonResumir )
      {
         resumenavisos objresumenavisos;
         objresumenavisos = new resumenavisos();
         objresumenavisos.AV8archivo = aP0_archivo;
         objresumenavisos.AV9ArchivoResumido = "" ;
         objresumenavisos.AV10BotonResumir = 0 ;
         objresumenavisos.context.SetSubmitInitialConfig(context);
         objresumenavisos.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objresumenavisos);
         aP1_ArchivoResumido=this.AV9ArchivoResumido;
         aP2_BotonResumir=this.AV10BotonResumir;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((resumenavisos)stateInfo).executePrivate();
         }
         catch ( Exception exception )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", exception);
            throw;
         }
      }

      void executePrivate( )
      {
         AV10BotonResumir = 0 ;
         GXt_char1 = AV9ArchivoResumido;
         // creaarchivotmppath supplies the summary file path from the name "ArchResumen" and the
         // extension "txt". Every later vgrabatxt call is given this path.
         new creaarchivotmppath(context ).execute( "ArchResumen", "txt", out  GXt_char1) ;
         AV9ArchivoResumido = GXt_char1;
         AV18Texto = "";
         AV20TextoSig = "";
         // The counter starts at 1 because a line seen once is a run of one.
         AV11Contador = 1;
         AV14indice = 0;
         AV12File.Source = AV8archivo;
         // The file is read as Windows-1252. Sort then puts equal lines next to each other, and
         // the run counting depends on that.
         AV16lineas = AV12File.ReadAllLines("Windows-1252");
         AV16lineas.Sort("") ;
         // The collection is 1-based. AV23GXV1 walks from 1 to Count, and AV14indice rises in step
         // with it, so it always equals the current position and is used to look at the next line.
         AV23GXV1 = 1;
         while ( AV23GXV1 <= AV16lineas.Count )
         {
            AV15linea = AV16lineas.GetString(AV23GXV1);
            AV14indice = (int)(AV14indice+1);
            // Empty lines are skipped: they are neither counted nor written.
            if ( StringUtil.StrCmp(AV15linea, "") != 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.Substring( AV15linea, 1, 1), "-") == 0 )
               {
                  // Dash lines are kept with a line break and never compared. The line before a
                  // dash line is still compared against it.
                  AV19TextoFinal = AV19TextoFinal + AV15linea + StringUtil.NewLine( );
               }
               else
               {
                  // When "**" is present, only the text before it is compared, and the next line,
                  // when it holds the marker at the same place, is cut to the same length, so
                  // lines that differ only after the marker are counted as one.
                  AV17Pos = (short)(StringUtil.StringSearch( AV15linea, "**", 1));
                  if ( AV17Pos > 0 )
                  {
                     AV10BotonResumir = 1;
                     // Example: for "abc**x" the search gives 4, so 3 characters, "abc", are kept.
                     // If the next line is "abc**y", its marker is at 4 = 3+1, so both lines give
                     // "abc" and match. Only the text before the marker is written.
                     AV17Pos = (short)(AV17Pos-1);
                     AV18Texto = StringUtil.Substring( AV15linea, 1, AV17Pos);
                     if ( ( AV14indice < AV16lineas.Count ) && ( StringUtil.StringSearch( AV16lineas.GetString(AV14indice+1), "**", 1) == AV17Pos+1 ) )
                     {
                        AV20TextoSig = StringUtil.Substring( AV16lineas.GetString(AV14indice+1), 1, AV17Pos);
                     }
                     else
                     {
                        AV20TextoSig = "";
                     }
                  }
                  else
                  {
                     AV18Texto = AV15linea;
                     // On the last line there is no next line, so "" is used and the run always
                     // ends there.
                     if ( AV14indice < AV16lineas.Count )
                     {
                        AV20TextoSig = AV16lineas.GetString(AV14indice+1);
                     }
                     else
                     {
                        AV20TextoSig = "";
                     }
                  }
                  // An equal next text only extends the run. A line is written only when the next
                  // one differs, so each run is written once, at its last line.
                  if ( StringUtil.StrCmp(AV18Texto, AV20TextoSig) == 0 )
                  {
                     AV11Contador = (short)(AV11Contador+1);
                  }
                  else
                  {
                     if ( AV11Contador == 1 )
                     {
                        new vgrabatxt(context ).execute( ref  AV9ArchivoResumido, ref  AV18Texto) ;
                     }
                     else
                     {
                        GXt_char1 = AV18Texto + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11Contador), 4, 0)) + " veces.)";
                        new vgrabatxt(context ).execute( ref  AV9ArchivoResumido, ref  GXt_char1) ;
                     }
                     // The counter is reset so the next run starts at one.
                     AV11Contador = 1;
                  }
               }
            }
            AV23GXV1 = (int)(AV23GXV1+1);
         }
         // The gathered dash lines are written once at the end, even when the string is empty.
         new vgrabatxt(context ).execute( ref  AV9ArchivoResumido, ref  AV19TextoFinal) ;
         cleanup();
      }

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
         AV9ArchivoResumido = "";
         AV18Texto = "";
         AV20TextoSig = "";
         // The file object is rooted at the context's physical path.
         AV12File = new GxFile(context.GetPhysicalPath());
         AV16lineas = new GxSimpleCollection<string>();
         AV15linea = "";
         AV19TextoFinal = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV10BotonResumir ;
      private short AV11Contador ;
      private short AV17Pos ;
      private int AV14indice ;
      private int AV23GXV1 ;
      private string AV8archivo ;
      private string AV9ArchivoResumido ;
      private string AV18Texto ;
      private string AV20TextoSig ;
      private string AV15linea ;
      private string AV19TextoFinal ;
      private string GXt_char1 ;
      private string aP1_ArchivoResumido ;
      private short aP2_BotonResumir ;
      private GxSimpleCollection<string> AV16lineas ;
      private GxFile AV12File ;
   }

}
