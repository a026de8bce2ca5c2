/*
 * Deletes the rows of the current session from WBUSQUED, and beforehand resets the table's
 * identity counter when the WBId read from cursor 0 exceeds 9,000,000,000. execute runs the work
 * on the caller's thread, while executeSubmit runs it on a new instance queued to the thread pool.
 * Each statement is sent as raw SQL through GxCommand on the Default data store and committed
 * right after it runs.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Security;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// (Copied out of limpiawbusq.cs, whose copy of limpiawbusq__tellavio_master lacks the
   /// cursorDefinitions that it calls; limpiawbusq__tellavio_master.cs is built.)
   /// Deletes the session's stored search results from WBUSQUED, first reseeding the table's
   /// identity when the newest ID grows too large.
   /// </summary>
   public class limpiawbusq : GXProcedure
   {
      public limpiawbusq( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public limpiawbusq( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         // A separate instance, whose context is configured from this one, does the work, so the
         // pool thread does not share the caller's object.
         limpiawbusq objlimpiawbusq;
         objlimpiawbusq = new limpiawbusq();
         objlimpiawbusq.context.SetSubmitInitialConfig(context);
         objlimpiawbusq.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objlimpiawbusq);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((limpiawbusq)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the exception to the event log and then rethrows it on the pool thread.
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Fills the global structure whose Identificador selects this session's rows in the
         // delete below.
         new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
         /* Using cursor P005U2 */
         pr_default.execute(0);
         // The loop body ends with break, so only the first row of cursor 0 is examined; an empty
         // cursor skips the reseed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1235WBId = P005U2_A1235WBId[0];
            // Example: WBId 9000000001 triggers the reseed, while 9000000000 does not.
            if ( A1235WBId > 9000000000L )
            {
               // DBCC CHECKIDENT with RESEED 0 sets the identity's current value to 0, so on a
               // table that has held rows the next insert gets 0 plus the increment.
               cmdBuffer="  DBCC CHECKIDENT (WBUSQUED, RESEED, 0) ";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               // Commits the reseed before the delete runs.
               context.CommitDataStores("limpiawbusq",pr_default);
            }
            break;
         }
         pr_default.close(0);
         // Trim removes surrounding spaces, then each single quote is doubled so the identifier
         // stays inside one SQL string literal; for example O'K becomes O''K.
         AV9sql = "Delete from WBUSQUED where Identifica = '" + StringUtil.Trim( AV10SdtGlobal.gxTpr_Identificador).Replace("'", "''") + "'";
         cmdBuffer=" " + AV9sql;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Commits the delete; cleanup then closes the connections if this instance is main, and
         // exits.
         context.CommitDataStores("limpiawbusq",pr_default);
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has no body, so cleanup only closes the connections when this instance
         // owns the context and then calls ExitApp.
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
         AV10SdtGlobal = new SdtsdtGlobal(context);
         scmdbuf = "";
         // One-slot buffer that cursor 0 fills with WBId on each fetch.
         P005U2_A1235WBId = new long[1] ;
         cmdBuffer="";
         AV9sql="";
         // The TELLAVIO_MASTER and Master providers are built with no cursor buffers.
         pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.limpiawbusq__tellavio_master(), new Object[][] {}
         );
         pr_master = new DataStoreProvider(context, new GeneXus.Programs.limpiawbusq__master(), new Object[][] {}
         );
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.limpiawbusq__default(),
            new Object[][] {
                new Object[] {
               P005U2_A1235WBId
               }
            }
         );
         // Starts the error code at 0 for this run.
         context.Gx_err = 0;
      }

      private long A1235WBId ;
      private string scmdbuf ;
      private string cmdBuffer ;
      private string AV9sql ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P005U2_A1235WBId ;
      private GxCommand RGZ ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private SdtsdtGlobal AV10SdtGlobal ;
   }

}
