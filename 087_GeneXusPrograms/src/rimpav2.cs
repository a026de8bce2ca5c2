/*
 * Runs the procedure named "arimpav2" by name through ClassLoader and passes its three values back
 * to the caller. The archive name, title and show-only-errors flag are sent as an object array.
 * After the call, that array's contents are copied into the fields and then into the ref
 * parameters. Both constructors also look up three named data stores on the context.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using System.Xml.Serialization;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Http;
   public class rimpav2 : GXProcedure
   {
      public rimpav2( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = this.context.GetDataStore("Master");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
      }

      public rimpav2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All three parameters are ref, so on return they carry whatever the called procedure left
      /// in the array.
      /// </summary>
      public void execute( ref string aP0_archivo ,
                           ref string aP1_titulo1 ,
                           ref short aP2_MostrarSoloErrores )
      {
         this.AV2archivo = aP0_archivo;
         this.AV3titulo1 = aP1_titulo1;
         this.AV4MostrarSoloErrores = aP2_MostrarSoloErrores;
         initialize();
         executePrivate();
         aP0_archivo=this.AV2archivo;
         aP1_titulo1=this.AV3titulo1;
         aP2_MostrarSoloErrores=this.AV4MostrarSoloErrores;
      }

      public short executeUdp( ref string aP0_archivo ,
                               ref string aP1_titulo1 )
      {
         // aP2_MostrarSoloErrores is a field used only as the ref argument; the flag after the run
         // is the return value.
         execute(ref aP0_archivo, ref aP1_titulo1, ref aP2_MostrarSoloErrores);
         return AV4MostrarSoloErrores ;
      }

      public void executeSubmit( ref string aP0_archivo ,
                                 ref string aP1_titulo1 ,
                                 ref short aP2_MostrarSoloErrores )
      {
         rimpav2 objrimpav2;
         objrimpav2 = new rimpav2();
         objrimpav2.AV2archivo = aP0_archivo;
         objrimpav2.AV3titulo1 = aP1_titulo1;
         objrimpav2.AV4MostrarSoloErrores = aP2_MostrarSoloErrores;
         objrimpav2.context.SetSubmitInitialConfig(context);
         objrimpav2.initialize();
         // The instance is queued on the thread pool. The ref parameters are then set from this
         // instance's fields, which the queued run leaves untouched.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objrimpav2);
         aP0_archivo=this.AV2archivo;
         aP1_titulo1=this.AV3titulo1;
         aP2_MostrarSoloErrores=this.AV4MostrarSoloErrores;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rimpav2)stateInfo).executePrivate();
         }
         catch ( Exception exception )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", exception);
            throw;
         }
      }

      void executePrivate( )
      {
         // The called execute matches values by position, so the order must stay archive, title,
         // flag.
         args = new Object[] {AV2archivo, AV3titulo1, AV4MostrarSoloErrores} ;
         // The called class is built with this context as its constructor argument, and its
         // execute method receives the array.
         ClassLoader.Execute("arimpav2", "GeneXus.Programs", "arimpav2", new Object[] {context }, "execute", args);
         // Values are read back only while the array still has three items. The casts expect
         // string, string and short, in that order.
         if ( ( args != null ) && ( args.Length == 3 ) )
         {
            AV2archivo = (string)(args[0]) ;
            AV3titulo1 = (string)(args[1]) ;
            AV4MostrarSoloErrores = (short)(args[2]) ;
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance is main; ExitApp is not called here.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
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
         context.Gx_err = 0;
      }

      private short AV4MostrarSoloErrores ;
      private string AV2archivo ;
      private string AV3titulo1 ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP0_archivo ;
      private string aP1_titulo1 ;
      private short aP2_MostrarSoloErrores ;
      private object[] args ;
   }

}
