/*
               File: beforeconnect
        Description: beforeconnect
       Program type: Callable routine
*/
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Fills in the credentials and connection string of the data store passed in, choosing the
   /// database from the store's Id.
   /// </summary>
   public class beforeconnect : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and data stores and marks the instance as
      /// main, so cleanup later closes the connections it opened.
      /// </summary>
      public beforeconnect( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context and leaves its
      /// connections open at cleanup.
      /// </summary>
      public beforeconnect( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The store is copied to a field, changed in place by executePrivate, then written back
      /// through the ref parameter; initialize must run first so the string fields and SdtGlobal
      /// are set.
      /// </summary>
      public void execute( ref GxDataStore aP0_DBConnection )
      {
         this.AV9DBConnection = aP0_DBConnection;
         initialize();
         executePrivate();
         aP0_DBConnection=this.AV9DBConnection;
      }

      public GxDataStore executeUdp( )
      {
         execute(ref aP0_DBConnection);
         return AV9DBConnection ;
      }

      public void executeSubmit( ref GxDataStore aP0_DBConnection )
      {
         beforeconnect objbeforeconnect;
         objbeforeconnect = new beforeconnect();
         objbeforeconnect.AV9DBConnection = aP0_DBConnection;
         objbeforeconnect.context.SetSubmitInitialConfig(context);
         objbeforeconnect.initialize();
         // Runs on a thread-pool thread with a fresh instance that owns its own context, so the
         // call returns without waiting for the store to be updated.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objbeforeconnect);
         aP0_DBConnection=this.AV9DBConnection;
      }

      /// <summary>
      /// Logs any failure of the queued run to the event log, then rethrows it on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            beforeconnect stateInfoAsBeforeconnect = (beforeconnect)stateInfo;
            stateInfoAsBeforeconnect.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Reads the server name and database credentials that are applied to the store whatever
         // its Id.
         new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
         new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
         // Id is matched after upper-casing: DEFAULT takes the database name from the global SDT,
         // MASTER and TELLAVIO_MASTER get fixed names, and any other Id keeps the empty string set
         // in initialize.
         if ( (StringUtil.StrCmp(StringUtil.Upper(AV9DBConnection.Id), "DEFAULT") == 0) )
         {
            AV8base = AV16SdtGlobal.gxTpr_Base;
         }
         else if ( (StringUtil.StrCmp(StringUtil.Upper(AV9DBConnection.Id), "MASTER") == 0) )
         {
            AV8base = "master";
         }
         else if ( (StringUtil.StrCmp(StringUtil.Upper(AV9DBConnection.Id), "TELLAVIO_MASTER") == 0) )
         {
            AV8base = "TELLAVIO_MASTER";
         }
         // Credentials and connection data are set before the blank check, so a store with an
         // unknown Id still gets server and user but an empty Database value, e.g.
         // "Database=;Server=srv1;".
         AV9DBConnection.Connection.UserId = AV19usuarioBD;
         AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
         AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV18servidor + ";";
         AV9DBConnection.Connection.ShowPrompt = 2;
         // A blank database only adds a message to the list; no exception is thrown and the store
         // keeps the settings above.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
         {
            GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: " + AV9DBConnection.Id);
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by a standalone instance; one built on a caller's context
      /// leaves them to the caller.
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
         /* GeneXus formulas. */
         context.Gx_err = (short)(0);
      }

      private short AV14retN ;
      private string AV18servidor ;
      private string AV19usuarioBD ;
      private string AV17contraseniaBD ;
      private string AV8base ;
      private GxDataStore aP0_DBConnection ;
      private GxDataStore AV9DBConnection ;
      private SdtsdtGlobal AV16SdtGlobal ;
   }

}
