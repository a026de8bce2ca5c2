/*
 * Prepares a GxDataStore just before it opens its connection. It fetches the server, user and
 * password through leeservidor, picks a database name from the store's Id, and writes the user,
 * the password and a "Database=...;Server=...;" string into the store's Connection. The Id is
 * compared upper-cased: DEFAULT takes the base from the structure returned by get_sdtglobal,
 * MASTER uses "master", and TELLAVIO_MASTER keeps its own name. execute does the work inline and
 * hands the same store back through its ref parameter, while executeSubmit runs it on a new
 * instance on the thread pool. initialize must run before executePrivate, because it resets the
 * fields that executePrivate reads and fills.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class beforeconnect : GXProcedure
   {
      /// <summary>
      /// Used when this runs on its own: it builds its own context and loads the data stores, and
      /// IsMain true makes cleanup close that context's connections.
      /// </summary>
      public beforeconnect( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context and, with IsMain
      /// false, leaves that context's connections open.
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
         execute(ref aP0_DBConnection );
         return AV9DBConnection ;
      }

      public void executeSubmit( ref GxDataStore aP0_DBConnection )
      {
         beforeconnect objbeforeconnect;
         objbeforeconnect = new beforeconnect();
         objbeforeconnect.AV9DBConnection = aP0_DBConnection;
         objbeforeconnect.context.SetSubmitInitialConfig(context);
         objbeforeconnect.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objbeforeconnect);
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
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// An Id outside the three names leaves AV8base empty, as initialize set it. For example, Id
      /// "master" upper-cases to "MASTER" and selects the base "master".
      /// </summary>
      void executePrivate( )
      {
         new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
         new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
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
         // For base "master" and server "srv1" this gives "Database=master;Server=srv1;".
         AV9DBConnection.Connection.Data = "Database=" + AV8base + ";Server=" + AV18servidor + ";";
         AV9DBConnection.Connection.ShowPrompt = 2;
         // The empty-base case only adds a message. By this point the connection fields above have
         // already been written with an empty Database.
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
      private GxDataStore aP0_DBConnection ;
      private GxDataStore AV9DBConnection ;
      private SdtsdtGlobal AV16SdtGlobal ;
   }

}
