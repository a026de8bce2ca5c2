/*
 * Fills in a data store's connection settings just before it connects. It reads the server,
 * database user and password through leeservidor, picks a database name from the store's id, and
 * writes the user, the password and a "Database=...;Server=...;" string into the store's
 * Connection. execute copies the store it receives by reference into AV9DBConnection, runs
 * initialize and then executePrivate, and copies the store back. A blank database name does not
 * stop these assignments; it only adds an error message to GX_msglist.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class beforeconnect : GXProcedure
   {
      /// <summary>
      /// Runs on its own: it builds and owns its context, so IsMain is set and cleanup closes that
      /// context's connections.
      /// </summary>
      public beforeconnect( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Called from another program: it shares the caller's context, and IsMain false keeps
      /// cleanup from closing the caller's connections.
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
         objbeforeconnect.context.SetSubmitInitialConfig(context);
         objbeforeconnect.initialize();
         // The new instance runs on a thread-pool thread. executePrivateCatch writes any exception
         // to the event log under "PlanCapacitacion" and then rethrows it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objbeforeconnect);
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
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
         new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
         // Ids are compared in upper case, so matching ignores case. "DEFAULT" takes the Base
         // field from get_sdtglobal and "MASTER" takes "master". Any unrecognized id leaves
         // AV8base as the empty string set by initialize.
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
         AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV18servidor + ";";
         AV9DBConnection.Connection.ShowPrompt = 2;
         // The check runs after the connection string is written, so an unrecognized id still gets
         // "Database=;Server=...;" and the message only reports it.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
         {
            GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: "+AV9DBConnection.Id);
         }
         cleanup();
      }

      /// <summary>
      /// Reached at the end of executePrivate. Connections are closed only when this procedure owns
      /// its context.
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

      /// <summary>
      /// Must run before executePrivate, because the blank-base check relies on AV8base starting
      /// empty.
      /// </summary>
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
      private String AV18servidor ;
      private String AV19usuarioBD ;
      private String AV17contraseniaBD ;
      private String AV8base ;
      private GxDataStore aP0_DBConnection ;
      private GxDataStore AV9DBConnection ;
      private SdtsdtGlobal AV16SdtGlobal ;
   }

}
