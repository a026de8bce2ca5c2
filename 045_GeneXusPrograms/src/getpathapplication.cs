/*
 * Reports the folder the running application was loaded from, taken from
 * AppDomain.CurrentDomain.BaseDirectory. A caller uses execute or executeUdp, which clear the
 * path, run initialize and executePrivate, and copy AV8Path to the out parameter. executeSubmit
 * sets up a fresh instance and runs its executePrivate on a thread pool worker.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
public class getpathapplication : GXProcedure
{
   /// <summary>
   /// Standalone constructor: it builds its own context, so IsMain is true and cleanup later closes
   /// that context's connections.
   /// </summary>
   public getpathapplication( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Humano");
   }

   /// <summary>
   /// Nested constructor: it reuses the caller's context, so IsMain is false and cleanup leaves
   /// those connections open.
   /// </summary>
   public getpathapplication( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( out string aP0_Path )
   {
      this.AV8Path = "" ;
      initialize();
      executePrivate();
      aP0_Path=this.AV8Path;
   }

   public string executeUdp( )
   {
      // The aP0_Path field serves only as the out slot here; the returned value is read back from
      // AV8Path.
      execute(out aP0_Path);
      return AV8Path ;
   }

   public void executeSubmit( out string aP0_Path )
   {
      getpathapplication objgetpathapplication;
      objgetpathapplication = new getpathapplication();
      objgetpathapplication.AV8Path = "" ;
      objgetpathapplication.context.SetSubmitInitialConfig(context);
      objgetpathapplication.initialize();
      // The worker gets its own instance and its own context copy, with the caller's culture
      // carried over by PropagateCulture.
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgetpathapplication);
      aP0_Path=this.AV8Path;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((getpathapplication)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   void executePrivate( )
   {
      AV8Path = AppDomain.CurrentDomain.BaseDirectory;
      // cleanup ends every normal run and closes connections only for a standalone instance.
      cleanup();
   }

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
      AV8Path = "" ;
      context.Gx_err = 0 ;
   }

   private string AV8Path ;
   private string aP0_Path ;
}
}
