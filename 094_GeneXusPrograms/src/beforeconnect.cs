/*
 * Fills in the user, password and connection string of a data store just before it connects, using
 * values kept in a shared global object. On the first run the global server is blank, so leeini
 * reads "servidor", "usuario" and "contrasenia" from the ini file. The user and password are
 * passed through pdecryp64, trimmed, passed through pencryp64 and saved with set_sdtglobal. Every
 * run then passes the stored user and password back through pdecryp64 before handing them to the
 * connection. The database name depends on the data store's Id.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class beforeconnect : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores. IsMain is
      /// true, so cleanup also closes that context's connections.
      /// </summary>
      public beforeconnect( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public beforeconnect( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The data store passed in is the object whose connection gets changed. initialize must run
      /// first because it creates the empty global object that executePrivate fills.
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

      /// <summary>
      /// The work runs on a thread-pool thread in a fresh instance with its own context. Its
      /// changes land on objbeforeconnect, while the ref parameter gets this instance's field once
      /// the item is queued.
      /// </summary>
      public void executeSubmit( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
      {
         beforeconnect objbeforeconnect;
         objbeforeconnect = new beforeconnect();
         objbeforeconnect.AV9DBConnection = aP0_DBConnection;
         objbeforeconnect.context.SetSubmitInitialConfig(context);
         objbeforeconnect.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objbeforeconnect);
         aP0_DBConnection=this.AV9DBConnection;
      }

      /// <summary>
      /// The exception is logged under the "PlanCapacitacion" source and then rethrown, so the
      /// thread-pool thread still sees the failure.
      /// </summary>
      void executePrivateCatch( object stateInfo )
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

      void executePrivate( )
      {
         new get_sdtglobal(context ).execute(out  AV16SdtGlobal) ;
         // The ini file is read only while the global server is blank. After set_sdtglobal stores
         // a server, later calls go straight to the connection setup.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV16SdtGlobal.gxTpr_Servidor), "") == 0 )
         {
            new leeini(context ).execute( "servidor", out  AV15valor, out  AV14retN) ;
            if ( AV14retN == 0 )
            {
               AV16SdtGlobal.gxTpr_Servidor = AV15valor;
               new leeini(context ).execute( "usuario", out  AV15valor, out  AV14retN) ;
               GXt_char1 = AV15valor;
               new pdecryp64(context ).execute(  AV15valor, out  GXt_char1) ;
               AV15valor = GXt_char1;
               // StringUtil.Substring is 1-based, so starting at 3 drops the first two characters.
               // A 10-character result keeps its last 8.
               AV15valor = StringUtil.Substring( AV15valor, 3, 100);
               AV16SdtGlobal.gxTpr_Usuariobd = AV15valor;
               new leeini(context ).execute( "contrasenia", out  AV15valor, out  AV14retN) ;
               GXt_char1 = AV15valor;
               new pdecryp64(context ).execute(  AV15valor, out  GXt_char1) ;
               AV15valor = GXt_char1;
               AV15valor = StringUtil.Substring( AV15valor, 3, 100);
               AV16SdtGlobal.gxTpr_Contraseniabd = AV15valor;
               // The trimmed plain values are passed through pencryp64 before they are stored.
               // This makes the global hold the same form that the pdecryp64 step below expects.
               GXt_char1 = AV16SdtGlobal.gxTpr_Usuariobd;
               new pencryp64(context ).execute(  AV16SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
               AV16SdtGlobal.gxTpr_Usuariobd = GXt_char1;
               GXt_char1 = AV16SdtGlobal.gxTpr_Contraseniabd;
               new pencryp64(context ).execute(  AV16SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
               AV16SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
               new set_sdtglobal(context ).execute( ref  AV16SdtGlobal) ;
            }
            else
            {
               // Reached on any nonzero code from leeini. The global server stays blank, and the
               // connection below is still set from whatever the global holds.
               GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
            }
         }
         // This runs on every call, whether the values came from the ini file or were stored
         // earlier. The connection gets the pdecryp64 output, not the stored form.
         GXt_char1 = AV16SdtGlobal.gxTpr_Usuariobd;
         new pdecryp64(context ).execute(  AV16SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
         AV16SdtGlobal.gxTpr_Usuariobd = GXt_char1;
         GXt_char1 = AV16SdtGlobal.gxTpr_Contraseniabd;
         new pdecryp64(context ).execute(  AV16SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
         AV16SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
         // Ids are upper-cased before comparing, so "default" and "Default" both match. An Id
         // matching none of the three cases leaves AV8base at the empty string set by initialize.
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
         AV9DBConnection.Connection.UserId = AV16SdtGlobal.gxTpr_Usuariobd;
         AV9DBConnection.Connection.UserPassword = AV16SdtGlobal.gxTpr_Contraseniabd;
         // With base "master" and server "S1", Data becomes "Database=master;Server=S1;".
         AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV16SdtGlobal.gxTpr_Servidor + ";";
         AV9DBConnection.Connection.ShowPrompt = 2;
         // RTrim makes a base of only spaces count as blank. Only a message is added; the
         // connection fields above are already set.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
         {
            GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: "+AV9DBConnection.Id);
         }
         this.cleanup();
      }

      /// <summary>
      /// CloseOpenCursors is empty here, so cleanup's real work is closing connections when IsMain
      /// is true and then calling ExitApp.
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
      /// This resets every working value so that a reused instance starts clean, and it clears the
      /// context's error code.
      /// </summary>
      public override void initialize( )
      {
         AV16SdtGlobal = new SdtsdtGlobal(context);
         AV15valor = "";
         GXt_char1 = "";
         AV8base = "";
         context.Gx_err = 0;
      }

      private short AV14retN ;
      private string AV15valor ;
      private string GXt_char1 ;
      private string AV8base ;
      private GeneXus.Data.ADO.GxDataStore aP0_DBConnection ;
      private GeneXus.Data.ADO.GxDataStore AV9DBConnection ;
      private SdtsdtGlobal AV16SdtGlobal ;
   }

}
