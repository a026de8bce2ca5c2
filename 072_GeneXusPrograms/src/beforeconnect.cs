/*
 * Fills in the login, password and connection string of a data store just before it connects. It
 * gets the server, database user and password from leeservidor and a global structure from
 * get_sdtglobal. It then picks the database name from the data store's Id and writes all of these
 * into the data store's Connection. execute runs on the calling thread and hands the same
 * GxDataStore back through its ref parameter; executeSubmit runs the work on a fresh instance on a
 * pooled thread.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
using System.Threading;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   public class beforeconnect : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds and owns its context and loads the data stores, so IsMain is true
      /// and cleanup closes that context's connections.
      /// </summary>
      public beforeconnect( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Called from other programs with a shared context; IsMain false keeps cleanup from closing
      /// connections this instance does not own.
      /// </summary>
      public beforeconnect( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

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
         // The new instance gets this context's submit settings before it is queued, so the
         // background run works on its own object and fields.
         objbeforeconnect.context.SetSubmitInitialConfig(context);
         objbeforeconnect.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objbeforeconnect));
         aP0_DBConnection=this.AV9DBConnection;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((beforeconnect)stateInfo).executePrivate();
         }
         catch ( System.Exception exc )
         {
            GXUtil.SaveToEventLog("Design", exc);
            throw;
         }
      }

      private void executePrivate( )
      {
         new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
         new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
         // Id is upper-cased before the compare, so 'Default' and 'default' both take this branch
         // and use the global structure's Base. An Id that matches none of the three names leaves
         // AV8base as the empty string set in initialize.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "DEFAULT") == 0 )
         {
            AV8base = AV16SdtGlobal.gxTpr_Base;
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "MASTER") == 0 )
            {
               AV8base = "master";
            }
            else
            {
               if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 )
               {
                  AV8base = "TELLAVIO_MASTER";
               }
            }
         }
         AV9DBConnection.Connection.UserId = AV19usuarioBD;
         AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
         // Example: base db1 and server srv give 'Database=db1;Server=srv;'. The user, password
         // and connection data are written even when the base is blank.
         AV9DBConnection.Connection.Data = "Database="+AV8base+";Server="+AV18servidor+";";
         AV9DBConnection.Connection.ShowPrompt = (short)(2);
         // Because of RTrim, a base made only of spaces also counts as blank. The message is added
         // to the message list and does not stop the procedure.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
         {
            GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: "+AV9DBConnection.Id);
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
      private GxDataStore AV9DBConnection ;
      private GxDataStore aP0_DBConnection ;
      private SdtsdtGlobal AV16SdtGlobal ;
   }

}
