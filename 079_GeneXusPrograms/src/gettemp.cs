/*
 * Returns the application path with the text "PublicTempStorage" appended, taking the path from
 * getpathapplication. execute runs the work on this instance and hands the result back through its
 * out parameter, and executeUdp returns that same value. executeSubmit instead prepares a fresh
 * instance and queues its work on the thread pool. initialize must run before executePrivate so
 * both string fields start empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Searchlight;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Win;
using GeneXus.XML;
using Artech.Data;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;
using System.Xml.Schema;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public class gettemp : GXProcedure
   {
      public gettemp( )
      {
         // The parameterless constructor creates its own context and marks the instance as main,
         // so cleanup will close that context's connections.
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// When a caller's context is passed in, IsMain is false and cleanup leaves the shared
      /// connections open for the caller.
      /// </summary>
      public gettemp( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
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
         execute(out aP0_Tmp);
         return AV8Tmp ;
      }

      public void executeSubmit( out string aP0_Tmp )
      {
         gettemp objgettemp;
         objgettemp = new gettemp();
         objgettemp.AV8Tmp = "" ;
         // The new instance takes the submit configuration from this context before initialize
         // runs; exceptions raised on the worker thread go through executePrivateCatch.
         objgettemp.context.SetSubmitInitialConfig(context);
         objgettemp.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgettemp);
         aP0_Tmp=this.AV8Tmp;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
             ((gettemp)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            // Logs under the "PlanCapacitacion" event source, then rethrows so the failure still
            // ends the work item.
            throw;
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = AV8Tmp;
         new GeneXus.Programs.getpathapplication(context ).execute( out  GXt_char1) ;
         // The suffix is appended directly, with no separator added here: a returned "C:\App\"
         // gives "C:\App\PublicTempStorage".
         AV8Tmp = GXt_char1 + "PublicTempStorage" ;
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
         AV8Tmp = "" ;
         GXt_char1 = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8Tmp ;
      private string GXt_char1 ;
      private string aP0_Tmp ;
   }

}
