/*
 * Deletes one attachment entry, found by FunId, FicCorrel and FicCorrAdj, and moves its file from
 * the attachments folder into an "Eliminados" subfolder when that is allowed. The public entry
 * points copy the arguments into fields, call initialize to build the cursor provider, then run
 * executePrivate, which ends in cleanup and its commit. executePrivate reads the entry, checks
 * whether another FunId references the same document name, and checks that the file exists; either
 * condition keeps the file in place. In every case the entry's row is still passed to the final
 * statement and the "Ficha1" cache entry is flagged as changed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pdeladjunto : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs standalone: it builds and owns a new context, so IsMain is
      /// true and cleanup closes its connections.
      /// </summary>
      public pdeladjunto( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when called from other programs: it shares the caller's context, and IsMain is false
      /// so cleanup leaves the caller's connections open.
      /// </summary>
      public pdeladjunto( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs synchronously on the calling thread; only the folder argument can come back changed,
      /// trimmed by executePrivate.
      /// </summary>
      public void execute( ref int aP0_FunId ,
                           ref int aP1_FicCorrel ,
                           ref int aP2_FicCorrAdj ,
                           ref string aP3_CarpetaAdjuntos )
      {
         this.AV20FunId = aP0_FunId;
         this.AV16FicCorrel = aP1_FicCorrel;
         this.AV15FicCorrAdj = aP2_FicCorrAdj;
         this.AV11CarpetaAdjuntos = aP3_CarpetaAdjuntos;
         initialize();
         executePrivate();
         aP0_FunId=this.AV20FunId;
         aP1_FicCorrel=this.AV16FicCorrel;
         aP2_FicCorrAdj=this.AV15FicCorrAdj;
         aP3_CarpetaAdjuntos=this.AV11CarpetaAdjuntos;
      }

      /// <summary>
      /// Returns the folder path that execute leaves in AV11CarpetaAdjuntos after the run.
      /// </summary>
      public string executeUdp( ref int aP0_FunId ,
                                ref int aP1_FicCorrel ,
                                ref int aP2_FicCorrAdj )
      {
         execute(ref aP0_FunId, ref aP1_FicCorrel, ref aP2_FicCorrAdj, ref aP3_CarpetaAdjuntos);
         return AV11CarpetaAdjuntos ;
      }

      /// <summary>
      /// Builds a separate instance with its own context, seeded from this one, and queues its
      /// executePrivate on the thread pool, so this method returns before the deletion happens.
      /// </summary>
      public void executeSubmit( ref int aP0_FunId ,
                                 ref int aP1_FicCorrel ,
                                 ref int aP2_FicCorrAdj ,
                                 ref string aP3_CarpetaAdjuntos )
      {
         pdeladjunto objpdeladjunto;
         objpdeladjunto = new pdeladjunto();
         objpdeladjunto.AV20FunId = aP0_FunId;
         objpdeladjunto.AV16FicCorrel = aP1_FicCorrel;
         objpdeladjunto.AV15FicCorrAdj = aP2_FicCorrAdj;
         objpdeladjunto.AV11CarpetaAdjuntos = aP3_CarpetaAdjuntos;
         objpdeladjunto.context.SetSubmitInitialConfig(context);
         objpdeladjunto.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpdeladjunto);
         aP0_FunId=this.AV20FunId;
         aP1_FicCorrel=this.AV16FicCorrel;
         aP2_FicCorrAdj=this.AV15FicCorrAdj;
         aP3_CarpetaAdjuntos=this.AV11CarpetaAdjuntos;
      }

      /// <summary>
      /// Thread-pool entry point: logs any failure to the event log under "Design" and then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pdeladjunto)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The path is trimmed first because both the Eliminados folder and the attachment path
         // are built by plain concatenation.
         AV11CarpetaAdjuntos = StringUtil.Trim( AV11CarpetaAdjuntos);
         // Example: " C:\Adj " becomes "C:\Adj", and the target folder becomes
         // "C:\Adj\Eliminados".
         AV12CarpetaEliminados = AV11CarpetaAdjuntos+"\\Eliminados";
         AV25directoryEliminados.Source = AV12CarpetaEliminados;
         // The folder is created up front, so the later Copy has a destination even if no file is
         // moved.
         if ( ! AV25directoryEliminados.Exists() )
         {
            AV25directoryEliminados.Create();
         }
         /* Using cursor P004Z2 */
         pr_default.execute(0, new Object[] {AV20FunId, AV16FicCorrel, AV15FicCorrAdj});
         // Only the first matching row is used because of the break; if no row matches, the AV
         // fields keep the empty values set in initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A482FicCorrAdj = P004Z2_A482FicCorrAdj[0];
            A476FicCorrel = P004Z2_A476FicCorrel[0];
            A81FunId = P004Z2_A81FunId[0];
            A483FicDocAdju = P004Z2_A483FicDocAdju[0];
            n483FicDocAdju = P004Z2_n483FicDocAdju[0];
            A84FunApeNom = P004Z2_A84FunApeNom[0];
            A477FicFec = P004Z2_A477FicFec[0];
            n477FicFec = P004Z2_n477FicFec[0];
            A228FicCod = P004Z2_A228FicCod[0];
            n228FicCod = P004Z2_n228FicCod[0];
            A478FicAnot = P004Z2_A478FicAnot[0];
            n478FicAnot = P004Z2_n478FicAnot[0];
            A84FunApeNom = P004Z2_A84FunApeNom[0];
            A477FicFec = P004Z2_A477FicFec[0];
            n477FicFec = P004Z2_n477FicFec[0];
            A228FicCod = P004Z2_A228FicCod[0];
            n228FicCod = P004Z2_n228FicCod[0];
            A478FicAnot = P004Z2_A478FicAnot[0];
            n478FicAnot = P004Z2_n478FicAnot[0];
            // Snapshot of the entry's data; the name, date, code and annotation are used only in
            // the warning message below.
            AV17FicDocAdjunto = A483FicDocAdju;
            AV19FunApeNom = A84FunApeNom;
            AV18FicFec = A477FicFec;
            AV14FicCod = A228FicCod;
            AV13FicAnot = A478FicAnot;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // "S" means the file may be moved. Each check below can only lower it to "N".
         AV22PuedeEliminar = "S";
         /* Using cursor P004Z3 */
         pr_default.execute(1, new Object[] {AV17FicDocAdjunto});
         // Scans every row that names the same document. Any row owned by a different FunId keeps
         // the file, because another owner still references it. For example, if "a.pdf" is
         // referenced by FunId 5 and 7, deleting it for 5 sets "N". Rows with the same FunId do
         // not block the move.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A483FicDocAdju = P004Z3_A483FicDocAdju[0];
            n483FicDocAdju = P004Z3_n483FicDocAdju[0];
            A81FunId = P004Z3_A81FunId[0];
            A476FicCorrel = P004Z3_A476FicCorrel[0];
            A482FicCorrAdj = P004Z3_A482FicCorrAdj[0];
            if ( A81FunId != AV20FunId )
            {
               AV22PuedeEliminar = "N";
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Full source path: "C:\Adj" plus "a.pdf" gives "C:\Adj\a.pdf".
         AV8Archivo = AV11CarpetaAdjuntos+"\\"+AV17FicDocAdjunto;
         AV27fileAdjunto.Source = AV8Archivo;
         // A missing or unreachable file does not stop the procedure. It queues a warning that
         // lists the path and the entry's details, and skips the move.
         if ( ! AV27fileAdjunto.Exists() )
         {
            Gx_msg = "Aviso: La anotación fue eliminada, pero no fue eliminado el archivo adjunto porque no existe o no está accesible."+StringUtil.NewLine( )+"Archivo: "+StringUtil.Trim( AV8Archivo)+StringUtil.NewLine( )+"Funcionario: "+StringUtil.Trim( AV19FunApeNom)+StringUtil.NewLine( )+"Fecha: "+context.localUtil.Format( AV18FicFec, "99/99/99")+StringUtil.NewLine( )+"Código: "+StringUtil.Trim( AV14FicCod)+StringUtil.NewLine( )+"Anotación: "+AV13FicAnot;
            base.GX_msglist.addItem(Gx_msg);
            AV22PuedeEliminar = "N";
         }
         /* Using cursor P004Z4 */
         pr_default.execute(2, new Object[] {AV20FunId, AV16FicCorrel, AV15FicCorrAdj});
         // Re-reads the same key as the first cursor. Again only the first row is processed,
         // because of the break.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A482FicCorrAdj = P004Z4_A482FicCorrAdj[0];
            A476FicCorrel = P004Z4_A476FicCorrel[0];
            A81FunId = P004Z4_A81FunId[0];
            A483FicDocAdju = P004Z4_A483FicDocAdju[0];
            n483FicDocAdju = P004Z4_n483FicDocAdju[0];
            if ( StringUtil.StrCmp(AV22PuedeEliminar, "S") == 0 )
            {
               // AV17FicDocAdjunto is overwritten with the full source path. The destination uses
               // the bare name from this cursor's row, giving "C:\Adj\Eliminados\a.pdf".
               AV17FicDocAdjunto = AV11CarpetaAdjuntos+"\\"+AV17FicDocAdjunto;
               AV8Archivo = AV12CarpetaEliminados+"\\"+A483FicDocAdju;
               AV26fileEliminado.Source = AV17FicDocAdjunto;
               // The move is done as copy then delete, so the original is removed only after the
               // call to copy it into Eliminados.
               AV26fileEliminado.Copy(AV8Archivo);
               AV26fileEliminado.Delete();
            }
            /* Using cursor P004Z5 */
            pr_default.execute(3, new Object[] {A81FunId, A476FicCorrel, A482FicCorrAdj});
            // Runs on the row's key whether or not the file was moved, and is closed at once
            // because it has no result columns to read.
            pr_default.close(3);
            // Marks "Ficha1" as updated in the Default store's smart cache, so cached reads of it
            // are treated as stale.
            dsDefault.SmartCacheProvider.SetUpdated("Ficha1") ;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(2);
         // Runs only after every cursor is closed, since cleanup commits the work done through
         // pr_default.
         cleanup();
      }

      /// <summary>
      /// Commits under the name "pdeladjunto" before closing anything, closes connections only for
      /// a standalone run, then ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pdeladjunto",pr_default);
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
      /// Must run before executePrivate: it creates the file and directory helpers, the one-element
      /// row buffers and pr_default.
      /// </summary>
      public override void initialize( )
      {
         AV12CarpetaEliminados = "";
         AV25directoryEliminados = new GxDirectory(context.GetPhysicalPath());
         scmdbuf = "";
         // Each cursor writes the current row into element 0 of these arrays, which executePrivate
         // copies into the A and n fields.
         P004Z2_A482FicCorrAdj = new int[1] ;
         P004Z2_A476FicCorrel = new int[1] ;
         P004Z2_A81FunId = new int[1] ;
         P004Z2_A483FicDocAdju = new string[] {""} ;
         P004Z2_n483FicDocAdju = new bool[] {false} ;
         P004Z2_A84FunApeNom = new string[] {""} ;
         P004Z2_A477FicFec = new DateTime[] {DateTime.MinValue} ;
         P004Z2_n477FicFec = new bool[] {false} ;
         P004Z2_A228FicCod = new string[] {""} ;
         P004Z2_n228FicCod = new bool[] {false} ;
         P004Z2_A478FicAnot = new string[] {""} ;
         P004Z2_n478FicAnot = new bool[] {false} ;
         A483FicDocAdju = "";
         A84FunApeNom = "";
         A477FicFec = DateTime.MinValue;
         A228FicCod = "";
         A478FicAnot = "";
         AV17FicDocAdjunto = "";
         AV19FunApeNom = "";
         AV18FicFec = DateTime.MinValue;
         AV14FicCod = "";
         AV13FicAnot = "";
         AV22PuedeEliminar = "";
         P004Z3_A483FicDocAdju = new string[] {""} ;
         P004Z3_n483FicDocAdju = new bool[] {false} ;
         P004Z3_A81FunId = new int[1] ;
         P004Z3_A476FicCorrel = new int[1] ;
         P004Z3_A482FicCorrAdj = new int[1] ;
         AV8Archivo = "";
         AV27fileAdjunto = new GxFile(context.GetPhysicalPath());
         Gx_msg = "";
         P004Z4_A482FicCorrAdj = new int[1] ;
         P004Z4_A476FicCorrel = new int[1] ;
         P004Z4_A81FunId = new int[1] ;
         P004Z4_A483FicDocAdju = new string[] {""} ;
         P004Z4_n483FicDocAdju = new bool[] {false} ;
         AV26fileEliminado = new GxFile(context.GetPhysicalPath());
         // The buffer groups are listed in cursor order, 0 to 3. The last group is empty because
         // statement 3 returns no columns.
         pr_default = new DataStoreProvider(context, new pdeladjunto__default(),
            new Object[][] {
                new Object[] {
               P004Z2_A482FicCorrAdj, P004Z2_A476FicCorrel, P004Z2_A81FunId, P004Z2_A483FicDocAdju, P004Z2_n483FicDocAdju, P004Z2_A84FunApeNom, P004Z2_A477FicFec, P004Z2_n477FicFec, P004Z2_A228FicCod, P004Z2_n228FicCod,
               P004Z2_A478FicAnot, P004Z2_n478FicAnot
               }
               , new Object[] {
               P004Z3_A483FicDocAdju, P004Z3_n483FicDocAdju, P004Z3_A81FunId, P004Z3_A476FicCorrel, P004Z3_A482FicCorrAdj
               }
               , new Object[] {
               P004Z4_A482FicCorrAdj, P004Z4_A476FicCorrel, P004Z4_A81FunId, P004Z4_A483FicDocAdju, P004Z4_n483FicDocAdju
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private int AV20FunId ;
      private int AV16FicCorrel ;
      private int AV15FicCorrAdj ;
      /// <summary>
      /// A-prefixed fields hold the row most recently read from a cursor. AV-prefixed fields hold
      /// arguments and working values.
      /// </summary>
      private int A482FicCorrAdj ;
      private int A476FicCorrel ;
      private int A81FunId ;
      private string AV11CarpetaAdjuntos ;
      private string AV12CarpetaEliminados ;
      private string A483FicDocAdju ;
      private string A84FunApeNom ;
      private string A228FicCod ;
      private string A478FicAnot ;
      private string AV17FicDocAdjunto ;
      private string AV19FunApeNom ;
      private string AV14FicCod ;
      private string AV13FicAnot ;
      /// <summary>
      /// Holds "S" or "N"; only "S" lets the third cursor loop move the file.
      /// </summary>
      private string AV22PuedeEliminar ;
      private string AV8Archivo ;
      private string Gx_msg ;
      private DateTime A477FicFec ;
      private DateTime AV18FicFec ;
      private bool n483FicDocAdju ;
      private bool n477FicFec ;
      private bool n228FicCod ;
      private bool n478FicAnot ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private int aP0_FunId ;
      private int aP1_FicCorrel ;
      private int aP2_FicCorrAdj ;
      private string aP3_CarpetaAdjuntos ;
      private IDataStoreProvider pr_default ;
      private int[] P004Z2_A482FicCorrAdj ;
      private int[] P004Z2_A476FicCorrel ;
      private int[] P004Z2_A81FunId ;
      private string[] P004Z2_A483FicDocAdju ;
      private bool[] P004Z2_n483FicDocAdju ;
      private string[] P004Z2_A84FunApeNom ;
      private DateTime[] P004Z2_A477FicFec ;
      private bool[] P004Z2_n477FicFec ;
      private string[] P004Z2_A228FicCod ;
      private bool[] P004Z2_n228FicCod ;
      private string[] P004Z2_A478FicAnot ;
      private bool[] P004Z2_n478FicAnot ;
      private string[] P004Z3_A483FicDocAdju ;
      private bool[] P004Z3_n483FicDocAdju ;
      private int[] P004Z3_A81FunId ;
      private int[] P004Z3_A476FicCorrel ;
      private int[] P004Z3_A482FicCorrAdj ;
      private int[] P004Z4_A482FicCorrAdj ;
      private int[] P004Z4_A476FicCorrel ;
      private int[] P004Z4_A81FunId ;
      private string[] P004Z4_A483FicDocAdju ;
      private bool[] P004Z4_n483FicDocAdju ;
      private GxFile AV27fileAdjunto ;
      private GxFile AV26fileEliminado ;
      private GxDirectory AV25directoryEliminados ;
   }

}
