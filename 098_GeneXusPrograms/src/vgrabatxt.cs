/*
 * Appends one line of text to the file named by the path argument, followed by a newline and
 * encoded as Windows-1252. execute copies the arguments into fields, initialize creates the file
 * object, and executePrivate sets the file's source, appends the line and calls cleanup. The
 * submit variant does the same on a thread-pool thread with a fresh instance whose context takes
 * the caller's submit configuration.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class vgrabatxt : GXProcedure
   {
      public vgrabatxt( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public vgrabatxt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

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
      /// Runs execute and returns the line value held afterwards.
      /// </summary>
      public string executeUdp( ref string aP0_archivo )
      {
         execute(ref aP0_archivo, ref aP1_linea);
         return AV8linea ;
      }

      public void executeSubmit( ref string aP0_archivo ,
                                 ref string aP1_linea )
      {
         vgrabatxt objvgrabatxt;
         objvgrabatxt = new vgrabatxt();
         objvgrabatxt.AV9archivo = aP0_archivo;
         objvgrabatxt.AV8linea = aP1_linea;
         objvgrabatxt.context.SetSubmitInitialConfig(context);
         objvgrabatxt.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objvgrabatxt);
         aP0_archivo=this.AV9archivo;
         aP1_linea=this.AV8linea;
      }

      /// <summary>
      /// Logs the exception to the event log, then rethrows it on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((vgrabatxt)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV10File.Source = AV9archivo;
         AV10File.AppendAllText((string)(AV8linea)+StringUtil.NewLine( ), "Windows-1252");
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context. ExitApp runs in either
      /// case.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV10File = new GxFile(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private string AV9archivo ;
      private string AV8linea ;
      private string aP0_archivo ;
      private string aP1_linea ;
      private GxFile AV10File ;
   }

}
