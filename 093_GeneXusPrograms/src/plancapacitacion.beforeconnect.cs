/*
 * Sets up a data store's connection just before it opens. It reads the server name, database user
 * and password through leeservidor and gets the session's global object through get_sdtglobal. It
 * then picks a database name from the store's Id and writes the user, the password and a
 * "Database=...;Server=...;" string into the store's connection. The same store object is handed
 * back through the ref parameter; only its connection settings change. executeSubmit runs the same
 * work on a thread-pool worker whose context is set up from the caller's.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing.Text;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Core;
using GeneXus.Definitions;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Xml;
using GeneXus.Data.Internal;
using GeneXus.Data.Extensions;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Data.Reports;
using GeneXus.Reports;
using System.Security;
using System.Web.Services;
using System.Threading;
using ExifLibrary;
using NNK.GeneXus;
using jsoncwmk;
namespace GeneXus.Programs {
   public class beforeconnect : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores, so IsMain is true and
      /// cleanup later closes this context's connections.
      /// </summary>
      public beforeconnect( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested use shares the caller's context, and IsMain is false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public beforeconnect( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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

      public void executeSubmit( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
      {
         beforeconnect objbeforeconnect;
         objbeforeconnect = new beforeconnect();
         objbeforeconnect.AV9DBConnection = aP0_DBConnection;
         objbeforeconnect.context.SetSubmitInitialConfig(context);
         objbeforeconnect.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objbeforeconnect);
         aP0_DBConnection=this.AV9DBConnection;
      }

      private void executePrivateCatch( object stateInfo )
      {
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
         new GeneXus.Programs.leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
         new GeneXus.Programs.get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
         // Ids are compared upper-cased, so "master", "Master" and "MASTER" all select the master
         // database.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "DEFAULT") == 0 )
         {
            // The DEFAULT store's database changes with the session settings, while MASTER and
            // TELLAVIO_MASTER always point at fixed database names.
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
               // An Id that matches none of the three names leaves AV8base as the empty string set
               // in initialize, which triggers the message below.
               if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 )
               {
                  AV8base = "TELLAVIO_MASTER";
               }
            }
         }
         // The credentials and connection string are written before the blank check, so a store
         // with an unknown Id still gets them, with "Database=;". For example, Id MASTER and
         // server S give "Database=master;Server=S;".
         AV9DBConnection.Connection.UserId = AV19usuarioBD;
         AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
         AV9DBConnection.Connection.Data = "Database="+AV8base+";Server="+AV18servidor+";";
         AV9DBConnection.Connection.ShowPrompt = 2;
         // RTrim makes a base of only spaces count as blank too. The error only goes to the
         // message list; the settings above stay in place.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
         {
            GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: "+AV9DBConnection.Id);
         }
         cleanup();
      }

      /// <summary>
      /// Runs as the last step of executePrivate, so each execute path ends with ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Runs before executePrivate on every entry path. It resets the strings and builds a fresh
      /// SdtsdtGlobal, so values from an earlier run do not carry over.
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
      private string AV18servidor ;
      private string AV19usuarioBD ;
      private string AV17contraseniaBD ;
      private string AV8base ;
      private GeneXus.Data.ADO.GxDataStore aP0_DBConnection ;
      private GeneXus.Data.ADO.GxDataStore AV9DBConnection ;
      private SdtsdtGlobal AV16SdtGlobal ;
   }

}
