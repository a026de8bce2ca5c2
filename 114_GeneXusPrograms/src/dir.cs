/*
 * Checks, creates or recursively deletes a folder on disk according to a numeric action code, and
 * reports the outcome as a short flag. Callers run it synchronously through execute or executeUdp,
 * or queue a copy on the thread pool with executeSubmit. Every path runs initialize and then
 * executePrivate, which carries out the action and calls cleanup. Recursive deletion is done by
 * S111, which deletes the folder's files and then runs a new instance with action 3 on each
 * subfolder, sharing the same context.
 */
using System ;
using System.Threading ;
using GeneXus.Application ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
namespace GeneXus.Programs {
   public class dir : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and data stores and marks itself main, so
      /// cleanup also closes the context's connections.
      /// </summary>
      public dir( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested entry, used by S111 for each subfolder: it shares the caller's context and leaves
      /// its connections open at cleanup.
      /// </summary>
      public dir( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run before executePrivate, because it creates the directory and collection
      /// objects that the actions use.
      /// </summary>
      public void execute( short aP0_accion ,
                           string aP1_carpeta ,
                           out short aP2_retN )
      {
         this.AV12accion = aP0_accion;
         this.AV13carpeta = aP1_carpeta;
         this.AV11retN = 0 ;
         initialize();
         executePrivate();
         aP2_retN=this.AV11retN;
      }

      /// <summary>
      /// Function-style form: the out value lands in a scratch field and the flag is returned
      /// instead.
      /// </summary>
      public short executeUdp( short aP0_accion ,
                               string aP1_carpeta )
      {
         execute(aP0_accion, aP1_carpeta, out aP2_retN);
         return AV11retN ;
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool, with its own context seeded from this one, and
      /// returns without waiting for the queued run.
      /// </summary>
      public void executeSubmit( short aP0_accion ,
                                 string aP1_carpeta ,
                                 out short aP2_retN )
      {
         dir objdir;
         objdir = new dir();
         objdir.AV12accion = aP0_accion;
         objdir.AV13carpeta = aP1_carpeta;
         objdir.AV11retN = 0 ;
         objdir.context.SetSubmitInitialConfig(context);
         objdir.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdir);
         aP2_retN=this.AV11retN;
      }

      /// <summary>
      /// Thread-pool callback: any failure is written to the event log under the PlanCapacitacion
      /// source and then rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            dir stateinfoobj = (dir)stateInfo;
            stateinfoobj.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw ;
         }
      }

      /// <summary>
      /// Action 1 sets the flag to 1 when the folder exists. Action 2 creates a missing folder and
      /// sets 1 only if Create reports an error, so a folder that already exists yields 0. Action 3
      /// empties and deletes an existing folder and sets 1 if the final Delete fails. Any other
      /// code, or a missing folder under action 3, leaves 0.
      /// </summary>
      void executePrivate( )
      {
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
               // The folder is emptied first, so the Delete below acts on a folder with no files
               // or subfolders left.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV9directory.Delete();
               if ( AV9directory.ErrCode != 0 )
               {
                  AV11retN = 1 ;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Works depth-first. Take a folder holding a.txt and sub\b.txt: a.txt is deleted here, the
      /// nested call deletes b.txt and then sub, and the caller deletes the top folder last. The
      /// nested result flags in AV17ret are not checked.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV18SDTListaArchivos.Clear();
         AV23GXV2 = 1 ;
         AV22GXV1 = AV9directory.GetFiles("");
         // The collections are walked 1-based, from 1 through ItemCount inclusive.
         while ( AV23GXV2 <= AV22GXV1.ItemCount )
         {
            AV10file = AV22GXV1.Item(AV23GXV2);
            AV10file.Delete();
            AV23GXV2 = (int)(AV23GXV2+1) ;
         }
         AV25GXV4 = 1 ;
         AV24GXV3 = AV9directory.GetDirectories();
         while ( AV25GXV4 <= AV24GXV3.ItemCount )
         {
            AV8directorio = AV24GXV3.Item(AV25GXV4);
            AV15dirNombre = AV8directorio.GetAbsoluteName();
            new dir(context ).execute(  3,  AV15dirNombre, out  AV17ret) ;
            AV25GXV4 = (int)(AV25GXV4+1) ;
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

      /// <summary>
      /// The directory and file objects start on the context's physical path; executePrivate points
      /// AV9directory at the requested folder before using it.
      /// </summary>
      public override void initialize( )
      {
         AV9directory = new global::GxDirectory(context.GetPhysicalPath());
         AV18SDTListaArchivos = new GXBaseCollection<SdtSDTListaArchivos_SDTListaArchivosItem>( context, "SDTListaArchivosItem", "HumanoV2");
         AV22GXV1 = new global::GxFileCollection();
         AV10file = new GxFile(context.GetPhysicalPath());
         AV24GXV3 = new global::GxDirectoryCollection();
         AV8directorio = new global::GxDirectory(context.GetPhysicalPath());
         AV15dirNombre = "" ;
         context.Gx_err = 0 ;
      }

      private short AV12accion ;
      private short AV11retN ;
      private short AV17ret ;
      private int AV23GXV2 ;
      private int AV25GXV4 ;
      private string AV13carpeta ;
      private string AV15dirNombre ;
      private bool returnInSub ;
      private GXBaseCollection<SdtSDTListaArchivos_SDTListaArchivosItem> AV18SDTListaArchivos ;
      private GxFile AV10file ;
      private global::GxDirectory AV9directory ;
      private global::GxDirectory AV8directorio ;
      private global::GxFileCollection AV22GXV1 ;
      private global::GxDirectoryCollection AV24GXV3 ;
      private short aP2_retN ;
   }

}
