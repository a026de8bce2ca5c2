/*
 * Looks up a display name for a numeric key, first through cursor 0 and, if that finds nothing,
 * through cursor 1. The name comes back through an out parameter or a return value. Each entry
 * point copies the key into a field, calls initialize to build the data store provider and its
 * result buffers, then runs executePrivate, which reads the cursors and ends with cleanup. Only
 * the parameterless constructor creates its own context, so only that instance closes the
 * connections. executeSubmit runs the same work on a fresh instance on a thread pool thread and
 * does not wait for it.
 */
using System;
using System.Web;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public class pbuscanombrecapacitado : GXProcedure
   {
      public pbuscanombrecapacitado( )
      {
         // Standalone use builds its own context and loads its data stores, so IsMain is true and
         // cleanup will close the connections.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pbuscanombrecapacitado( IGxContext context )
      {
         // Shares the caller's context, and IsMain false keeps cleanup from closing connections
         // the caller still uses.
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_CapaLinGen ,
                           out string aP1_Nombre )
      {
         this.AV8CapaLinGen = aP0_CapaLinGen;
         this.AV11Nombre = "" ;
         // initialize must run before executePrivate, because it creates pr_default and the
         // buffers the cursors fill.
         initialize();
         executePrivate();
         aP1_Nombre=this.AV11Nombre;
      }

      public string executeUdp( long aP0_CapaLinGen )
      {
         // aP1_Nombre is a field used only as the out target, and the name is read back from
         // AV11Nombre.
         execute(aP0_CapaLinGen, out aP1_Nombre);
         return AV11Nombre ;
      }

      public void executeSubmit( long aP0_CapaLinGen ,
                                 out string aP1_Nombre )
      {
         pbuscanombrecapacitado objpbuscanombrecapacitado;
         objpbuscanombrecapacitado = new pbuscanombrecapacitado();
         objpbuscanombrecapacitado.AV8CapaLinGen = aP0_CapaLinGen;
         objpbuscanombrecapacitado.AV11Nombre = "" ;
         // The new instance has its own context, seeded from this one, and is initialized here
         // before it is queued.
         objpbuscanombrecapacitado.context.SetSubmitInitialConfig(context);
         objpbuscanombrecapacitado.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpbuscanombrecapacitado);
         aP1_Nombre=this.AV11Nombre;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pbuscanombrecapacitado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Errors in the background run are written to the event log and then rethrown.
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV9Encontro = false;
         // Keys above 999999999 skip cursor 0 and go straight to cursor 1. For example, 1000000000
         // is looked up only by the second query.
         if ( ! ( AV8CapaLinGen > 999999999L ) )
         {
            pr_default.execute(0, new Object[] {AV8CapaLinGen});
            // The loop runs while the status is not 101, and the break keeps only the first row,
            // whose name is trimmed.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A81FunId = P00EZ2_A81FunId[0];
               A84FunApeNom = P00EZ2_A84FunApeNom[0];
               AV11Nombre = StringUtil.Trim( A84FunApeNom);
               AV9Encontro = true;
               break;
            }
            pr_default.close(0);
         }
         // Runs when cursor 0 returned no row or was skipped by the bound above.
         if ( ! AV9Encontro )
         {
            pr_default.execute(1, new Object[] {AV8CapaLinGen});
            // Unlike cursor 0, every row is read and each one overwrites AV11Nombre, so the last
            // row wins and is not trimmed. With no rows, the name stays empty.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1577CapacExtDo = P00EZ3_A1577CapacExtDo[0];
               A1578CapacExtNo = P00EZ3_A1578CapacExtNo[0];
               AV11Nombre = A1578CapacExtNo;
               AV9Encontro = true;
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         this.cleanup();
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
         AV11Nombre = "";
         scmdbuf = "";
         P00EZ2_A81FunId = new int[1] ;
         P00EZ2_A84FunApeNom = new string[] {""} ;
         A84FunApeNom = "";
         P00EZ3_A1577CapacExtDo = new string[] {""} ;
         P00EZ3_A1578CapacExtNo = new string[] {""} ;
         A1577CapacExtDo = "";
         A1578CapacExtNo = "";
         // Entry 0 of this array feeds cursor 0 and entry 1 feeds cursor 1. The one-element arrays
         // are the slots that the reads at index 0 take each row from.
         pr_default = new DataStoreProvider(context, new pbuscanombrecapacitado__default(),
            new Object[][] {
                new Object[] {
               P00EZ2_A81FunId, P00EZ2_A84FunApeNom
               }
               , new Object[] {
               P00EZ3_A1577CapacExtDo, P00EZ3_A1578CapacExtNo
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A81FunId ;
      private long AV8CapaLinGen ;
      private string AV11Nombre ;
      private string scmdbuf ;
      private string A84FunApeNom ;
      private string A1577CapacExtDo ;
      private string A1578CapacExtNo ;
      private bool AV9Encontro ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00EZ2_A81FunId ;
      private string[] P00EZ2_A84FunApeNom ;
      private string[] P00EZ3_A1577CapacExtDo ;
      private string[] P00EZ3_A1578CapacExtNo ;
      private string aP1_Nombre ;
   }

}
