/*
 * Builds a temporary path string made of "\tmp\", the server's current year, month, day, hour,
 * minute and second, an underscore, and the trimmed Identificador of the global structure returned
 * by get_sdtglobal. Callers use execute or executeUdp to run it synchronously, or executeSubmit to
 * queue the work on the thread pool. Each run calls initialize before executePrivate, because
 * initialize creates the global structure and the data store provider that the server time lookup
 * uses. executePrivate finishes by calling cleanup.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class armarutatmp : GXProcedure
   {
      /// <summary>
      /// Used when another program calls this one: it shares the caller's context and sets IsMain
      /// to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public armarutatmp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores itself, so IsMain is
      /// true and cleanup closes those connections.
      /// </summary>
      public armarutatmp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// This executes on a separate thread and doesn't propagate exceptions to the caller.
      /// </summary>
      public void executeSubmit( out string aP0_rutaTmp )
      {
         armarutatmp objarmarutatmp;
         // The queued work runs on a separate instance with its own context, which starts from the
         // caller's submit configuration.
         objarmarutatmp = new armarutatmp();
         objarmarutatmp.AV9rutaTmp = "" ;
         objarmarutatmp.context.SetSubmitInitialConfig(context);
         objarmarutatmp.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objarmarutatmp);
         aP0_rutaTmp=this.AV9rutaTmp;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((armarutatmp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      public string executeUdp( )
      {
         execute(out aP0_rutaTmp);
         return AV9rutaTmp;
      }

      public void execute( out string aP0_rutaTmp )
      {
         this.AV9rutaTmp = "" ;
         initialize();
         executePrivate();
         aP0_rutaTmp=this.AV9rutaTmp;
      }

      protected void executePrivate( )
      {
         new get_sdtglobal(context ).execute( out  AV8SdtGlobal) ;
         AV10servernow = DateTimeUtil.ServerNow( context, pr_default);
         // Each part is turned into text with Str at width 10 and then trimmed. Every part except
         // the year is then left-padded with "0" to two characters, so month 3 becomes "03" and
         // hour 14 stays "14". The year is not padded.
         AV9rutaTmp = "\\tmp\\" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV10servernow)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV10servernow)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV10servernow)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV10servernow)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV10servernow)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV10servernow)), 10, 0)), 2, "0") + "_" + StringUtil.Trim( AV8SdtGlobal.gxTpr_Identificador);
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
         AV9rutaTmp = "";
         AV8SdtGlobal = new SdtsdtGlobal(context);
         AV10servernow = (DateTime)(DateTime.MinValue);
         // The provider is built from armarutatmp__default with an empty cursor table, and
         // executePrivate passes it to ServerNow.
         pr_default = new DataStoreProvider(context, new armarutatmp__default(),
            new Object[][] {
            }
         );
         context.Gx_err = 0;
      }

      protected IGxDataStore dsTELLAVIO_MASTER ;
      protected IGxDataStore dsMaster ;
      protected IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string AV9rutaTmp ;
      private DateTime AV10servernow ;
      private string aP0_rutaTmp ;
      private SdtsdtGlobal AV8SdtGlobal ;
   }

   /// <summary>
   /// Data store helper for this procedure; it declares no cursors and reads no result fields.
   /// </summary>
   public class armarutatmp__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // def is static, so the empty cursor array is created on the first call and then shared
         // by every instance.
         if ( def == null )
         {
            def = new CursorDef[] {
          };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
