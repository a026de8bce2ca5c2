/*
 * Checks, creates or recursively deletes a folder according to a numeric action code, and reports
 * a short status. execute copies its arguments into fields, initialize builds the directory and
 * file objects rooted at the context's physical path, and executePrivate dispatches on the action.
 * cleanup runs at the end of every path and closes connections only for an instance that created
 * its own context. Action 3 empties the folder through ClearContents before deleting it.
 * ClearContents deletes the files, then runs a new DirectoryManager with action 3 on each
 * subfolder, so removal proceeds depth first. executeSubmit queues the same work on a thread pool
 * thread, using a separately built instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxClasses.Web;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Threading;
using GeneXus.Meta;
namespace GeneXus.Programs {
   public class DirectoryManager : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns a fresh context and its data stores, so IsMain makes
      /// cleanup close those connections.
      /// </summary>
      public DirectoryManager( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested constructor: it borrows the caller's context. IsMain stays false, so cleanup leaves
      /// open the connections the caller still uses, as in the recursive calls from ClearContents.
      /// </summary>
      public DirectoryManager( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_accion ,
                           string aP1_carpeta ,
                           out short aP2_retN )
      {
         this.AV12accion = aP0_accion;
         this.AV13carpeta = aP1_carpeta;
         this.AV11retN = 0 ;
         // initialize has to run before executePrivate, because it creates the directory and file
         // objects that executePrivate dereferences.
         initialize();
         executePrivate();
         aP2_retN=this.AV11retN;
      }

      public short executeUdp( short aP0_accion ,
                               string aP1_carpeta )
      {
         // The status comes back as a return value; the out argument lands in a field only because
         // execute needs a target.
         execute(aP0_accion, aP1_carpeta, out aP2_retN);
         return AV11retN ;
      }

      public void executeSubmit( short aP0_accion ,
                                 string aP1_carpeta ,
                                 out short aP2_retN )
      {
         DirectoryManager objdir;
         objdir = new DirectoryManager();
         objdir.AV12accion = aP0_accion;
         objdir.AV13carpeta = aP1_carpeta;
         objdir.AV11retN = 0 ;
         // The queued instance owns its own context, configured here from the caller's context
         // before initialize and queuing.
         objdir.context.SetSubmitInitialConfig(context);
         objdir.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objdir));
         aP2_retN=this.AV11retN;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((DirectoryManager)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception and rethrows it, so the failure still propagates on the worker
            // thread.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Action 1 yields 1 when the folder exists and 0 otherwise. Actions 2 and 3 yield 0 on
         // success or when there is nothing to do, and 1 when Create or Delete sets ErrCode. Any
         // other code yields 0 without touching the disk.
         AV11retN = 0 ;
         if ( AV12accion == 1 )
         {
            AV9directory.Source = AV13carpeta;
            if ( AV9directory.Exists() )
            {
               AV11retN = 1 ;
            }
         }
         else if ( AV12accion == 2 )
         {
            AV9directory.Source = AV13carpeta;
            if ( ! AV9directory.Exists() )
            {
               // Create is reached only when the folder is missing, so an already existing folder
               // counts as success.
               AV9directory.Create();
               if ( AV9directory.ErrCode != 0 )
               {
                  AV11retN = 1 ;
               }
            }
         }
         else if ( AV12accion == 3 )
         {
            AV9directory.Source = AV13carpeta;
            if ( AV9directory.Exists() )
            {
               /* Execute user subroutine: ClearContents */
               ClearContents ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               // Delete runs only after ClearContents has removed the files and recursed into each
               // subfolder.
               AV9directory.Delete();
               if ( AV9directory.ErrCode != 0 )
               {
                  AV11retN = 1 ;
               }
            }
         }
         cleanup();
      }

      protected void ClearContents( )
      {
         returnInSub = false;
         AV18SDTListaArchivos.Clear();
         // The file and directory collections are 1-based, so each loop index runs from 1 to
         // ItemCount inclusive.
         AV22GXV1 = AV9directory.GetFiles("");
         AV23GXV2 = 1;
         while ( AV23GXV2 <= AV22GXV1.ItemCount )
         {
            AV10file = AV22GXV1.Item(AV23GXV2);
            AV10file.Delete();
            AV23GXV2 = (int)(AV23GXV2+1);
         }
         AV24GXV3 = AV9directory.GetDirectories();
         AV25GXV4 = 1;
         while ( AV25GXV4 <= AV24GXV3.ItemCount )
         {
            AV8directorio = AV24GXV3.Item(AV25GXV4);
            AV15dirNombre = AV8directorio.GetAbsoluteName();
            // Each subfolder is cleared and deleted by a nested instance sharing this context; its
            // status lands in AV17ret.
            new DirectoryManager(context ).execute(  3,  AV15dirNombre, out  AV17ret) ;
            AV25GXV4 = (int)(AV25GXV4+1);
         }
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
         // Every GxDirectory and GxFile starts at the application's physical path; Source is
         // reassigned before each use.
         AV9directory = new GxDirectory(context.GetPhysicalPath());
         AV18SDTListaArchivos = new GXBaseCollection<SdtSDTListaArchivos_SDTListaArchivosItem>( context, "SDTListaArchivosItem", "Humanogxxe3");
         AV22GXV1 = new GxFileCollection();
         AV10file = new GxFile(context.GetPhysicalPath());
         AV24GXV3 = new GxDirectoryCollection();
         AV8directorio = new GxDirectory(context.GetPhysicalPath());
         AV15dirNombre = "";
         context.Gx_err = 0;
      }

      private short AV12accion ;
      private short AV11retN ;
      private short AV17ret ;
      private int AV23GXV2 ;
      private int AV25GXV4 ;
      private string AV13carpeta ;
      private string AV15dirNombre ;
      private bool returnInSub ;
      private short aP2_retN ;
      private GXBaseCollection<SdtSDTListaArchivos_SDTListaArchivosItem> AV18SDTListaArchivos ;
      private GxFile AV10file ;
      private GxDirectory AV9directory ;
      private GxDirectory AV8directorio ;
      private GxFileCollection AV22GXV1 ;
      private GxDirectoryCollection AV24GXV3 ;
   }

}
