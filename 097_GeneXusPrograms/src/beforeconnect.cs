/*
 * Fills in a data store's connection user, password, database and server just before it connects.
 * The values come from a global structure, or from settings read through leeini while that
 * structure has no server yet. execute copies the data store in, runs executePrivate and hands it
 * back. executeSubmit runs the same work on a new standalone instance on the thread pool. Problems
 * are reported as GX_msglist messages rather than exceptions: a failed read of the settings, or a
 * data store Id that yields no database name.
 */
using GeneXus;
using System;
using System.Drawing.Printing;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class beforeconnect : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and data stores and sets IsMain, so cleanup
      /// closes this context's connections.
      /// </summary>
      public beforeconnect( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for calls inside a running program: shares the caller's context and leaves
      /// IsMain false, so cleanup leaves the caller's connections open.
      /// </summary>
      public beforeconnect( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The data store is passed by ref and written back after executePrivate, which sets fields
      /// of its Connection in place.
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
         this.execute(ref aP0_DBConnection);
         return AV9DBConnection ;
      }

      /// <summary>
      /// Queues a new standalone instance on the thread pool with the culture propagated, and
      /// returns without waiting for that work to finish.
      /// </summary>
      public void executeSubmit( ref GxDataStore aP0_DBConnection )
      {
         beforeconnect objbeforeconnect;
         objbeforeconnect = new beforeconnect();
         objbeforeconnect.AV9DBConnection = aP0_DBConnection;
         objbeforeconnect.context.SetSubmitInitialConfig(context);
         objbeforeconnect.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objbeforeconnect);
         aP0_DBConnection=this.AV9DBConnection;
      }

      /// <summary>
      /// An exception from the background run is written to the event log under a fixed source name
      /// and then rethrown.
      /// </summary>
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
         // The global structure is shared between calls: set_sdtglobal below stores it back, so
         // the settings branch runs only while its server field is still blank.
         new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
         if ( StringUtil.StrCmp(StringUtil.Trim( AV16SdtGlobal.gxTpr_Servidor), "") == 0 )
         {
            // A retN of 0 means the read succeeded; any other value adds the error message and
            // leaves the server blank, so the later steps work on empty values.
            new leeini(context ).execute( "servidor", out  AV15valor, out  AV14retN) ;
            if ( AV14retN == 0 )
            {
               AV16SdtGlobal.gxTpr_Servidor = AV15valor;
               new leeini(context ).execute( "usuario", out  AV15valor, out  AV14retN) ;
               GXt_char1 = AV15valor;
               new pdecryp64(context ).execute( AV15valor, out  GXt_char1) ;
               AV15valor = GXt_char1;
               // Substring is 1-based, so starting at position 3 drops the first two decoded
               // characters and keeps up to 100 more: a decoded "xyname" becomes "name".
               AV15valor = StringUtil.Substring( AV15valor, 3, 100);
               AV16SdtGlobal.gxTpr_Usuariobd = AV15valor;
               new leeini(context ).execute( "contrasenia", out  AV15valor, out  AV14retN) ;
               GXt_char1 = AV15valor;
               new pdecryp64(context ).execute( AV15valor, out  GXt_char1) ;
               AV15valor = GXt_char1;
               AV15valor = StringUtil.Substring( AV15valor, 3, 100);
               AV16SdtGlobal.gxTpr_Contraseniabd = AV15valor;
               // Both credentials are re-encoded before set_sdtglobal stores the structure, so the
               // shared copy keeps them encoded and every call decodes them again below.
               GXt_char1 = "";
               new pencryp64(context ).execute( AV16SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
               AV16SdtGlobal.gxTpr_Usuariobd = GXt_char1;
               GXt_char1 = "";
               new pencryp64(context ).execute( AV16SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
               AV16SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
               new set_sdtglobal(context ).execute( ref  AV16SdtGlobal) ;
            }
            else
            {
               GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
            }
         }
         // Decoding happens on every call, whether the credentials were just read above or came
         // from a structure stored earlier.
         GXt_char1 = "";
         new pdecryp64(context ).execute( AV16SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
         AV16SdtGlobal.gxTpr_Usuariobd = GXt_char1;
         GXt_char1 = "";
         new pdecryp64(context ).execute( AV16SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
         AV16SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
         // The Id is compared upper-cased. DEFAULT takes the database name from the global
         // structure, and the two other known Ids map to fixed names. Any other Id leaves AV8base
         // empty, which triggers the message at the end.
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
         // Example: database "payroll" on server "srv01" gives "Database=payroll;Server=srv01;".
         AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV16SdtGlobal.gxTpr_Servidor + ";";
         AV9DBConnection.Connection.ShowPrompt = 2;
         // This check runs after the connection fields are set, so an empty database name is still
         // written before the message is added.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
         {
            GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: " + AV9DBConnection.Id);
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

      /// <summary>
      /// Resets the working fields and Gx_err. It must run before executePrivate, as both execute
      /// and executeSubmit ensure.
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
      private String AV15valor ;
      private String GXt_char1 ;
      private String AV8base ;
      private GxDataStore aP0_DBConnection ;
      private GxDataStore AV9DBConnection ;
      private SdtsdtGlobal AV16SdtGlobal ;
   }

}
