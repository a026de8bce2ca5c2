/*
 * Sets the login and connection string of the data store passed in, just before it connects.
 * executePrivate reads the server, user and password through leeservidor. It then picks the
 * database name from the data store's id and writes all three onto the store's Connection. A
 * message is posted when no name was picked. execute copies the ref argument in, runs, and copies
 * it back, so the caller sees the same store with its connection fields changed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public class beforeconnect : GXProcedure
   {
      public beforeconnect( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Builds its own context and loads the data stores, and sets IsMain so cleanup also closes
      /// that context's connections.
      /// </summary>
      public beforeconnect( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public void execute( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
      {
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

      /// <summary>
      /// Queues a fresh instance on a thread-pool thread with the given store; the ref argument is
      /// assigned from this instance's own field without waiting for the worker.
      /// </summary>
      public void executeSubmit( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
      {
         beforeconnect objbeforeconnect;
         objbeforeconnect = new beforeconnect();
         objbeforeconnect.AV9DBConnection = aP0_DBConnection;
         objbeforeconnect.context.SetSubmitInitialConfig(context);
         objbeforeconnect.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objbeforeconnect);
         aP0_DBConnection=this.AV9DBConnection;
      }

      private void executePrivateCatch( object stateInfo )
      {
         // Any failure on the pool thread is written to the event log and then rethrown.
         try
         {
            ((beforeconnect)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
         new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
         // The id is upper-cased before comparing, so "Default" and "default" match alike; an id
         // matching none of the three leaves the base empty, which triggers the message below.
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
         // Example: base "master" and server S give "Database=master;Server=S;".
         AV9DBConnection.Connection.Data = "Database=" + AV8base + ";" + "Server=" + AV18servidor + ";";
         AV9DBConnection.Connection.ShowPrompt = 2;
         // RTrim makes a name of only spaces count as blank; the connection fields have already
         // been set before this check.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8base), "") == 0 )
         {
            GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: " + AV9DBConnection.Id);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes its connections.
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
         /* GeneXus formulas. */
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
