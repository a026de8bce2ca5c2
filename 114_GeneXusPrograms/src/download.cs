/*
 * Forwards a download request to the program adownload, which it loads by name at run time. It
 * passes adownload its three arguments and returns the file name, which adownload may change.
 * execute runs initialize and then executePrivate directly, while executeSubmit does the same on a
 * fresh instance queued on the thread pool. The class itself does no file work in its own code.
 */
using System ;
using System.Threading ;
using GeneXus.Application ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Metadata ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
namespace GeneXus.Programs {
   public class download : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context, looks up the three named data stores from
      /// it, and cleanup will close its connections.
      /// </summary>
      public download( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public download( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// aP0_NomArch is both input and output: the value that adownload leaves in the argument
      /// array is copied back to the caller.
      /// </summary>
      public void execute( ref string aP0_NomArch ,
                           string aP1_tipo ,
                           string aP2_arch )
      {
         this.AV2NomArch = aP0_NomArch;
         this.AV3tipo = aP1_tipo;
         this.AV4arch = aP2_arch;
         initialize();
         executePrivate();
         aP0_NomArch=this.AV2NomArch;
      }

      /// <summary>
      /// Runs the call on a fresh instance in the thread pool and returns without waiting for it.
      /// </summary>
      public void executeSubmit( ref string aP0_NomArch ,
                                 string aP1_tipo ,
                                 string aP2_arch )
      {
         download objdownload;
         objdownload = new download();
         objdownload.AV2NomArch = aP0_NomArch;
         objdownload.AV3tipo = aP1_tipo;
         objdownload.AV4arch = aP2_arch;
         objdownload.context.SetSubmitInitialConfig(context);
         objdownload.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdownload);
         aP0_NomArch=this.AV2NomArch;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            download stateinfoobj = (download)stateInfo;
            stateinfoobj.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw ;
         }
      }

      /// <summary>
      /// ClassLoader builds adownload with the context as its only constructor argument and invokes
      /// its execute method by name with the args array. The first slot is read back only when the
      /// array still holds exactly three items. For example, args {"a.pdf", t, x} changed by
      /// adownload to {"b.pdf", t, x} returns "b.pdf".
      /// </summary>
      void executePrivate( )
      {
         args = new object[]{ AV2NomArch,AV3tipo,AV4arch} ;
         ClassLoader.Execute("adownload", "GeneXus.Programs","adownload", new   object[]  {context}, "execute", args);
         if ( ( args != null ) && ( args.Length == 3 ) )
         {
            this.AV2NomArch = (string)(args[0]) ;
         }
         cleanup();
      }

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

      private string AV2NomArch ;
      private string AV3tipo ;
      private string AV4arch ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP0_NomArch ;
      private object[] args ;
   }

}
