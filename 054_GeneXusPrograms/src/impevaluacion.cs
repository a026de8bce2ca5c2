/*
 * Runs an evaluation procedure that is not compiled against here: it finds the class
 * aimpevaluacion by name when called and forwards nine evaluation arguments (an evaluation id,
 * three filter ids, a string identifier, candidate text, observations, an order and a method code)
 * to its execute method. A call can run at once through execute, or be queued on the thread pool
 * through executeSubmit. Either way, initialize must run before executePrivate, and cleanup runs
 * after the delegated call returns. Connections are closed only by an instance that built its own
 * context.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Expressions;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class impevaluacion : GXProcedure
   {
      public impevaluacion( )
      {
         // Building a fresh GxContext means this instance owns its connections, which is why
         // IsMain is true and cleanup closes them.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public impevaluacion( IGxContext context )
      {
         // Reuses the caller's context, so IsMain is false and cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores every argument in a field, because executePrivate reads them from there when it
      /// builds the forwarded argument array.
      /// </summary>
      public void execute( int aP0_EvId ,
                           short aP1_EvOCarIdFiltro ,
                           int aP2_EvOFunIdFiltro ,
                           int aP3_EvRFunIdFiltro ,
                           string aP4_FunCCId100 ,
                           string aP5_postulados ,
                           string aP6_ObsEvaluado ,
                           short aP7_Orden ,
                           short aP8_EvMetodo )
      {
         this.AV2EvId = aP0_EvId;
         this.AV3EvOCarIdFiltro = aP1_EvOCarIdFiltro;
         this.AV4EvOFunIdFiltro = aP2_EvOFunIdFiltro;
         this.AV5EvRFunIdFiltro = aP3_EvRFunIdFiltro;
         this.AV6FunCCId100 = aP4_FunCCId100;
         this.AV7postulados = aP5_postulados;
         this.AV8ObsEvaluado = aP6_ObsEvaluado;
         this.AV9Orden = aP7_Orden;
         this.AV10EvMetodo = aP8_EvMetodo;
         initialize();
         executePrivate();
      }

      public void executeSubmit( int aP0_EvId ,
                                 short aP1_EvOCarIdFiltro ,
                                 int aP2_EvOFunIdFiltro ,
                                 int aP3_EvRFunIdFiltro ,
                                 string aP4_FunCCId100 ,
                                 string aP5_postulados ,
                                 string aP6_ObsEvaluado ,
                                 short aP7_Orden ,
                                 short aP8_EvMetodo )
      {
         // The queued run uses a separate instance with its own context, so it shares no fields
         // with this one; this method returns before the work starts.
         impevaluacion objimpevaluacion;
         objimpevaluacion = new impevaluacion();
         objimpevaluacion.AV2EvId = aP0_EvId;
         objimpevaluacion.AV3EvOCarIdFiltro = aP1_EvOCarIdFiltro;
         objimpevaluacion.AV4EvOFunIdFiltro = aP2_EvOFunIdFiltro;
         objimpevaluacion.AV5EvRFunIdFiltro = aP3_EvRFunIdFiltro;
         objimpevaluacion.AV6FunCCId100 = aP4_FunCCId100;
         objimpevaluacion.AV7postulados = aP5_postulados;
         objimpevaluacion.AV8ObsEvaluado = aP6_ObsEvaluado;
         objimpevaluacion.AV9Orden = aP7_Orden;
         objimpevaluacion.AV10EvMetodo = aP8_EvMetodo;
         // Copies the caller's submit settings into the new instance's context before it is
         // initialized and queued.
         objimpevaluacion.context.SetSubmitInitialConfig(context);
         objimpevaluacion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),
                                                        (Object)(objimpevaluacion));
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((impevaluacion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and then rethrown on the pool thread, so
            // no caller sees it.
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The array order is the order in which arguments reach the target's execute method, so
         // it must stay in step with that signature.
         args = new Object[] {AV2EvId, AV3EvOCarIdFiltro, AV4EvOFunIdFiltro, AV5EvRFunIdFiltro, AV6FunCCId100, AV7postulados, AV8ObsEvaluado, AV9Orden, AV10EvMetodo} ;
         // Resolves aimpevaluacion in GeneXus.Programs at runtime, constructs it with this context
         // as the only constructor argument and calls its execute method with args.
         ClassLoader.Execute("aimpevaluacion","GeneXus.Programs","aimpevaluacion", new Object[] {context }, "execute", args);
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes connections; a shared context
         // stays open for its owner.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV3EvOCarIdFiltro ;
      private short AV9Orden ;
      private short AV10EvMetodo ;
      private int AV2EvId ;
      private int AV4EvOFunIdFiltro ;
      private int AV5EvRFunIdFiltro ;
      private string AV6FunCCId100 ;
      private string AV7postulados ;
      private string AV8ObsEvaluado ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
   }

}
