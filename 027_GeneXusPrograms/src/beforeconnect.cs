/*
 * Fills in a data store's connection settings just before it connects. Server, database user and
 * password come from leeservidor, and the database name comes from the store Id (for DEFAULT, the
 * session's base from get_sdtglobal). The result is written into the store's Connection as user,
 * password and a Database/Server string. An empty database name is reported in the message list,
 * but the settings are still written.
 */
using System;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Webservice;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
    using System.Threading;
   public class beforeconnect : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it has its own context and sets IsMain, so cleanup closes the
      /// connections.
      /// </summary>
      public beforeconnect( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public beforeconnect( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The data store is passed by ref and changed in place through its Connection property, then
      /// copied back to the caller at the end.
      /// </summary>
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
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objbeforeconnect));
         aP0_DBConnection=this.AV9DBConnection;
      }

      private void executePrivateCatch(Object stateInfo)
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
         // Fills the server, database user and password written into the connection below.
         new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
         new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
         // The data store Id picks the database: DEFAULT uses the session's base name, MASTER and
         // TELLAVIO_MASTER fixed names; any other Id leaves the base empty.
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
         // Example: for Id "Master" the string is "Database=master;Server=" followed by the server
         // value and ";"; when the Id is unmatched it starts with "Database=;".
         AV9DBConnection.Connection.Data = "Database="+AV8base+";Server="+AV18servidor+";";
         AV9DBConnection.Connection.ShowPrompt = 2;
         // RTrim makes a name of only blanks count as empty. The check comes after the settings
         // are written, so it only adds a message and nothing here undoes them.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
         {
            GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: " + AV9DBConnection.Id);
         }
         cleanup();
      }

      /// <summary>
      /// No cursors are used, so there is nothing to commit; connections close only when IsMain.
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
      /// Resetting AV8base to empty is what leaves the database blank when the Id matches none of
      /// the three names.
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
