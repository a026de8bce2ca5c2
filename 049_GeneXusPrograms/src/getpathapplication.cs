/*
 * Returns the application's base directory: execute sets the path field from
 * AppDomain.CurrentDomain.BaseDirectory and copies it to the out parameter, executeUdp wraps that
 * as a return value, and executeSubmit runs a separate instance through Submit. initialize must
 * run before executePrivate, which ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Webservices;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class getpathapplication : GXProcedure
   {
      public getpathapplication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // IsMain true marks that this instance owns the context it just created, so cleanup
         // closes that context's connections.
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public getpathapplication( IGxContext context )
      {
         this.context = context;
         // With a caller's context the connections belong to the caller, and cleanup leaves them
         // open.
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
         // The fresh instance, with initial settings taken from this context, runs executePrivate
         // through executePrivateCatch, which logs any exception under "Design" and rethrows it.
         Submit( executePrivateCatch,objgetpathapplication);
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
         /* GeneXus formulas */
         AV8Path = AppDomain.CurrentDomain.BaseDirectory ;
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
         AV8Path = "" ;
         context.Gx_err = 0 ;
      }

      private string AV8Path ;
      private string aP0_Path ;
   }

}
