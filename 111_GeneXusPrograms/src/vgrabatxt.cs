/*
 * Appends one line of text, followed by a newline, to the file named in archivo, using
 * Windows-1252 encoding. It is a single-step procedure: execute stores the two arguments,
 * initialize creates a GxFile rooted at the application's physical path, and executePrivate sets
 * the file source and appends the text.
 */
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.CDataStore;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class vgrabatxt : GXProcedure
   {
      public vgrabatxt( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public vgrabatxt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both arguments are passed by ref but come back unchanged.
      /// </summary>
      public void execute( ref string aP0_archivo ,
                           ref string aP1_linea )
      {
         this.AV9archivo = aP0_archivo;
         this.AV8linea = aP1_linea;
         initialize();
         executePrivate();
         aP0_archivo=this.AV9archivo;
         aP1_linea=this.AV8linea;
      }

      /// <summary>
      /// Passes the aP1_linea field as the line to write and returns it. The text appended is
      /// whatever that field holds.
      /// </summary>
      public string executeUdp( ref string aP0_archivo )
      {
         execute(ref aP0_archivo, ref aP1_linea);
         return AV8linea ;
      }

      /// <summary>
      /// Queues the append on a new instance on the thread pool and returns before the write
      /// happens.
      /// </summary>
      public void executeSubmit( ref string aP0_archivo ,
                                 ref string aP1_linea )
      {
         vgrabatxt executePrivateObject;
         executePrivateObject = new vgrabatxt();
         executePrivateObject.AV9archivo = aP0_archivo;
         executePrivateObject.AV8linea = aP1_linea;
         executePrivateObject.context.SetSubmitInitialConfig(context);
         executePrivateObject.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)executePrivateObject);
         aP0_archivo=this.AV9archivo;
         aP1_linea=this.AV8linea;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((vgrabatxt)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The source is set on each run, so one instance can append to a different file on each
         // call.
         AV10File.Source = AV9archivo;
         AV10File.AppendAllText( AV8linea+StringUtil.NewLine(),  "Windows-1252");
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
         // The file object is created relative to the application's physical path. archivo is then
         // interpreted against that base.
         AV10File = new GxFile(context.GetPhysicalPath());
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV9archivo ;
      private string AV8linea ;
      private string aP0_archivo ;
      private string aP1_linea ;
      private GxFile AV10File ;
   }

}
