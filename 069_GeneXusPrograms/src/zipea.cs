/*
 * Compresses a list of files into an archive by running bin\7z.exe under the application path.
 * Before anything else it checks that bin\7z.exe and bin\7z.dll exist there; if either is missing
 * it returns 1 with a message. Otherwise it writes the quoted file paths, one per line, to a
 * temporary list file, and runs 7z.exe with the "a" command, the archive name and that list via
 * "@". The exit code of the run comes back as retN.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class zipea : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context, so cleanup closes its connections.
      /// </summary>
      public zipea( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Called from other programs with the caller's context, whose connections cleanup leaves
      /// open.
      /// </summary>
      public zipea( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous run: retN and retMsg start as 0 and "", and only the missing-file checks set
      /// retMsg.
      /// </summary>
      public void execute( string aP0_archivoZIP ,
                           GxSimpleCollection<string> aP1_archivos ,
                           out short aP2_retN ,
                           out string aP3_retMsg )
      {
         this.AV14archivoZIP = aP0_archivoZIP;
         this.AV8archivos = aP1_archivos;
         this.AV11retN = 0 ;
         this.AV12retMsg = "" ;
         initialize();
         executePrivate();
         aP2_retN=this.AV11retN;
         aP3_retMsg=this.AV12retMsg;
      }

      /// <summary>
      /// Returns the message text and passes the status back through aP2_retN.
      /// </summary>
      public string executeUdp( string aP0_archivoZIP ,
                                GxSimpleCollection<string> aP1_archivos ,
                                out short aP2_retN )
      {
         execute(aP0_archivoZIP, aP1_archivos, out aP2_retN, out aP3_retMsg);
         return AV12retMsg ;
      }

      /// <summary>
      /// The compression runs on the thread pool on a separate instance, and the method returns
      /// without waiting for it to finish.
      /// </summary>
      public void executeSubmit( string aP0_archivoZIP ,
                                 GxSimpleCollection<string> aP1_archivos ,
                                 out short aP2_retN ,
                                 out string aP3_retMsg )
      {
         zipea objzipea;
         objzipea = new zipea();
         objzipea.AV14archivoZIP = aP0_archivoZIP;
         objzipea.AV8archivos = aP1_archivos;
         objzipea.AV11retN = 0 ;
         objzipea.AV12retMsg = "" ;
         objzipea.context.SetSubmitInitialConfig(context);
         objzipea.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objzipea);
         aP2_retN=this.AV11retN;
         aP3_retMsg=this.AV12retMsg;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((zipea)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The application path is joined straight to "bin\\" with no separator added in between.
         GXt_char1 = "";
         new getpathapplication(context ).execute( out  GXt_char1) ;
         AV13file.Source = GXt_char1+"bin\\7z.exe";
         if ( ! AV13file.Exists() )
         {
            AV12retMsg = "Falta el archivo 7z.exe para poder comprimir el respaldo";
            AV11retN = 1;
            cleanup();
         }
         else
         {
            GXt_char1 = "";
            new getpathapplication(context ).execute( out  GXt_char1) ;
            AV13file.Source = GXt_char1+"bin\\7z.dll";
            if ( ! AV13file.Exists() )
            {
               AV12retMsg = "Falta el archivo 7z.dll para poder comprimir el respaldo";
               AV11retN = 1;
               cleanup();
            }
            else
            {
               // The collection is 1-based, so the index runs from 1 to Count. For example,
               // "C:\a.txt" and "C:\b c.txt" become two quoted lines, so the space in the second
               // path survives. An empty collection gives an empty list, and 7z.exe still runs.
               AV10listaArchivos = "";
               AV19GXV1 = 1;
               while ( AV19GXV1 <= AV8archivos.Count )
               {
                  AV9archivo = AV8archivos.GetString(AV19GXV1);
                  AV10listaArchivos = AV10listaArchivos+"\""+AV9archivo+"\""+StringUtil.NewLine( );
                  AV19GXV1 = (int)(AV19GXV1+1);
               }
               GXt_char1 = "";
               // The list goes to a temporary file instead of the command line, and 7z.exe reads
               // it through the "@" prefix.
               new creaarchivotmppath(context ).execute(  "x",  "tmp", out  GXt_char1) ;
               AV15FileXtmp.Source = GXt_char1;
               AV15FileXtmp.WriteAllText(AV10listaArchivos, "");
               GXt_char1 = AV16comando;
               new getpathapplication(context ).execute( out  GXt_char1) ;
               // Double quotes are stripped from the archive name so that it cannot close its own
               // quoting. A null name becomes "". Example: bin\7z.exe a "C:\r.zip"
               // @"C:\tmp\x1.tmp".
               AV16comando = GXt_char1+"bin\\7z.exe a \""+(AV14archivoZIP ?? "").Replace("\"", "")+"\" @\""+AV15FileXtmp.GetAbsoluteName( )+"\"";
               // retN is the value returned by GXUtil.Shell, narrowed to short.
               AV11retN = (short)(GXUtil.Shell(AV16comando, 1, 0));
               cleanup();
            }
         }
      }

      /// <summary>
      /// No data store is used, so nothing is committed. It only closes connections for a
      /// standalone run and ends the procedure.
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

      /// <summary>
      /// Creates the two file helpers against the physical path. It must run before executePrivate,
      /// which relies on them.
      /// </summary>
      public override void initialize( )
      {
         AV12retMsg = "";
         AV13file = new GxFile(context.GetPhysicalPath());
         AV10listaArchivos = "";
         AV9archivo = "";
         AV15FileXtmp = new GxFile(context.GetPhysicalPath());
         AV16comando = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV11retN ;
      private int AV19GXV1 ;
      private string AV14archivoZIP ;
      private string AV12retMsg ;
      private string AV10listaArchivos ;
      private string AV9archivo ;
      private string AV16comando ;
      private string GXt_char1 ;
      private short aP2_retN ;
      private string aP3_retMsg ;
      private GxSimpleCollection<string> AV8archivos ;
      private GxFile AV13file ;
      private GxFile AV15FileXtmp ;
   }

}
