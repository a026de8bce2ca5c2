/*
 * Fills in a data store's connection settings before it connects. executePrivate gets server, user
 * and password from leeservidor and picks the database name from the data store Id. For DEFAULT,
 * that name comes from the session global read through get_sdtglobal. It then writes user,
 * password and a "Database=...;Server=...;" string onto the passed GxDataStore. execute passes the
 * data store in and back out by ref around that run, and executeSubmit runs the same steps on a
 * new instance in a thread pool worker.
 */
using GeneXus;
using GeneXus.Application;
using System;
using System.ComponentModel.DataAnnotations;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Notifications;
using GeneXus.Programs;
using GeneXus.Programs.actbancoentregas;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Search.Model;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class beforeconnect : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, so IsMain is
      /// true and cleanup will close the connections.
      /// </summary>
      public beforeconnect( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context, so cleanup leaves that context's
      /// connections open.
      /// </summary>
      public beforeconnect( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
      {
         // The data store is stored before initialize runs, because initialize does not reset
         // AV9DBConnection; executePrivate then changes that same object in place.
         this.AV9DBConnection = aP0_DBConnection;
         initialize();
         executePrivate();
         aP0_DBConnection=this.AV9DBConnection;
      }

      public GeneXus.Data.ADO.GxDataStore executeUdp( )
      {
         execute(ref aP0_DBConnection);
         return AV9DBConnection ;
      }

      public void executeSubmit( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
      {
         beforeconnect objbeforeconnect;
         objbeforeconnect = new beforeconnect();
         objbeforeconnect.AV9DBConnection = aP0_DBConnection;
         objbeforeconnect.context.SetSubmitInitialConfig(context);
         objbeforeconnect.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objbeforeconnect);
         // The ref value is reassigned from this instance right after queueing, not from the
         // queued instance, so it does not carry the worker's result.
         aP0_DBConnection=this.AV9DBConnection;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((beforeconnect)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Errors from the background run are written to the event log and rethrown on the
            // worker thread.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
         new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
         // DEFAULT uses the database stored in the session global, while MASTER and
         // TELLAVIO_MASTER use fixed names. Other ids leave base empty, which is reported below.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "DEFAULT") == 0 )
         {
            AV8base = AV16SdtGlobal.gxTpr_Base;
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "MASTER") == 0 )
         {
            AV8base = "master";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 )
         {
            AV8base = "TELLAVIO_MASTER";
         }
         AV9DBConnection.Connection.UserId = AV19usuarioBD;
         AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
         // Example: Id "master" with server "db01,1433" from leeservidor gives
         // "Database=master;Server=db01,1433;".
         AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV18servidor + ";";
         AV9DBConnection.Connection.ShowPrompt = 2;
         // This check comes after the connection is configured, so an empty base still leaves
         // "Database=;" in the string and only adds a message to the list.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
         {
            GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: "+AV9DBConnection.Id);
         }
         cleanup();
      }

      /// <summary>
      /// Called at the end of executePrivate; connections are closed only when this procedure
      /// created its own context.
      /// </summary>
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
         AV18servidor = "";
         AV19usuarioBD = "";
         AV17contraseniaBD = "";
         AV16SdtGlobal = new SdtsdtGlobal(context);
         AV8base = "";
         context.Gx_err = 0;
      }

      private short AV14retN ;
      private string AV18servidor ;
      private string AV19usuarioBD ;
      private string AV17contraseniaBD ;
      private string AV8base ;
      private GeneXus.Data.ADO.GxDataStore aP0_DBConnection ;
      private GeneXus.Data.ADO.GxDataStore AV9DBConnection ;
      private SdtsdtGlobal AV16SdtGlobal ;
   }

}
