/*
 * Returns the folder used for temporary files, formed by appending "PublicTempStorage" to the path
 * that getpathapplication returns. creaarchivotmppath calls this first and adds its own backslash
 * and file name. The nested call shares this procedure's context.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class gettemp : GXProcedure
   {
      public gettemp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public gettemp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_Tmp )
      {
         this.AV8Tmp = "" ;
         initialize();
         executePrivate();
         aP0_Tmp=this.AV8Tmp;
      }

      public string executeUdp( )
      {
         execute( out aP0_Tmp);
         return AV8Tmp ;
      }

      public void executeSubmit( out string aP0_Tmp )
      {
         gettemp objgettemp;
         objgettemp = new gettemp();
         objgettemp.AV8Tmp = "" ;
         objgettemp.context.SetSubmitInitialConfig(context);
         objgettemp.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgettemp);
         // The out value is read from this instance's field, not from the queued one.
         aP0_Tmp=this.AV8Tmp;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gettemp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The scratch variable receives the out value, because a field is passed through the out
         // parameter.
         GXt_char1 = AV8Tmp;
         // Passing context makes the nested procedure non-main, so it does not close the shared
         // connections.
         new getpathapplication(context ).execute( out  GXt_char1) ;
         AV8Tmp = GXt_char1;
         // No separator is added, so the base path must already end with one; for example,
         // "C:\app\" becomes "C:\app\PublicTempStorage".
         AV8Tmp = AV8Tmp + "PublicTempStorage";
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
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
         // Clears both the result and the scratch variable before each run.
         AV8Tmp = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8Tmp ;
      private string GXt_char1 ;
      private string aP0_Tmp ;
   }

}
