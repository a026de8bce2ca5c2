/*
 * Runs a fixed sequence of SQL statements on the Default data store: it creates table dbo.R with
 * two fixed-width char columns, adds a clustered primary key on RClave, and inserts one row. It
 * then commits, disconnects and passes version 5 to lgversaicomaster. Before the statements, it
 * loads the global settings structure through get_sdtglobal, runs the stored user and password
 * through pdecryp64, and writes the structure back with a new base name. execute, executeUdp and
 * executeSubmit all lead to executePrivate, which ends by calling cleanup. The three nested helper
 * classes give the data store providers empty cursor lists, because every statement is sent as an
 * ad hoc GxCommand.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
   public class pcvsm05 : GXProcedure
   {
      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain, set by the
      /// parameterless constructor), so a caller's shared context stays open; ExitApp runs in both
      /// cases.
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

      /// <summary>
      /// Empty because none of the helper classes below declares a cursor.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Standalone entry point: builds its own context, loads the data stores and marks itself
      /// main, so cleanup will close the connections.
      /// </summary>
      public pcvsm05( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested call: reuses the caller's context, so its connections are left open at cleanup.
      /// </summary>
      public pcvsm05( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs initialize before executePrivate because initialize creates the SDT and the providers
      /// that the body uses.
      /// </summary>
      public void execute( out short aP0_retorno )
      {
         this.AV15retorno = 0 ;
         initialize();
         executePrivate();
         aP0_retorno=this.AV15retorno;
      }

      /// <summary>
      /// Sends the result into the aP0_retorno field and returns the same value that execute
      /// stored.
      /// </summary>
      public short executeUdp( )
      {
         execute(out aP0_retorno);
         return AV15retorno ;
      }

      /// <summary>
      /// Runs a fresh instance on the thread pool with this context's submit configuration; the out
      /// value is read from this instance, not the queued one, and the call returns without waiting
      /// for the work.
      /// </summary>
      public void executeSubmit( out short aP0_retorno )
      {
         pcvsm05 objpcvsm05;
         objpcvsm05 = new pcvsm05();
         objpcvsm05.AV15retorno = 0 ;
         objpcvsm05.context.SetSubmitInitialConfig(context);
         objpcvsm05.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcvsm05);
                  aP0_retorno=this.AV15retorno;
      }

      /// <summary>
      /// Logs any exception under "PlanCapacitacion" and then rethrows it on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcvsm05)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      /// <summary>
      /// AV15retorno is set to 0 here and is not changed afterwards, so callers receive 0.
      /// </summary>
      void executePrivate( )
      {
         new get_sdtglobal(context ).execute( out  AV18SDTGlobal) ;
         AV15retorno = 0 ;
         AV12servidor = AV18SDTGlobal.gxTpr_Servidor ;
         // GXt_char1 is a scratch buffer reused for each pdecryp64 output and later as the key
         // passed to lgversaicomaster.
         GXt_char1 = AV14usuarioBD ;
         new pdecryp64(context ).execute(  AV18SDTGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
         AV14usuarioBD = GXt_char1 ;
         GXt_char1 = AV9ContraseniaBD ;
         new pdecryp64(context ).execute(  AV18SDTGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
         AV9ContraseniaBD = GXt_char1 ;
         // The database name is switched to TELLAVIO_MASTER and written back through set_sdtglobal
         // before any statement runs, so everything below comes after the switch.
         AV18SDTGlobal.gxTpr_Base = "TELLAVIO_MASTER" ;
         new set_sdtglobal(context ).execute( ref  AV18SDTGlobal) ;
         // The three statements must run in this order: the primary key needs the table, and the
         // insert follows both. Each GxCommand is dropped after it executes, and a new one is
         // built for the next text.
         AV13sql = "CREATE TABLE [dbo].[R] ( [RClave] char(50) COLLATE Modern_Spanish_CI_AS NOT NULL, "+
         "[RData] char(500) COLLATE Modern_Spanish_CI_AS NOT NULL ) ON [PRIMARY]" ;
         cmdBuffer=" "+AV13sql ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( );
         RGZ.Drop();
         AV13sql = "ALTER TABLE [dbo].[R] ADD PRIMARY KEY CLUSTERED ([RClave]) WITH (PAD_INDEX = OFF, "+
         "IGNORE_DUP_KEY = OFF, STATISTICS_NORECOMPUTE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_P"+
         "AGE_LOCKS = ON) ON [PRIMARY]" ;
         cmdBuffer=" "+AV13sql ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( );
         RGZ.Drop();
         // Inserts one fixed row. Because of the key added above with IGNORE_DUP_KEY = OFF, a
         // second row with the same RClave would be rejected.
         cmdBuffer="  INSERT INTO dbo.R (RClave,RData) VALUES ('AkDInEPMCHAolskmfosd==','SjdDC"+
         "KsdhCPSnFiJKe89Dnv9mIF3d3Oi+Eg5xcncSIW6JHYWXlT59dU3d9KGOoYd') " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( );
         RGZ.Drop();
         // Commits the Default store's work before that connection is closed by desconecta.
         context.CommitDataStores("pcvsm05",pr_default);
         new desconecta(context ).execute(  "default", "") ;
         // The number 5 and the key "Version" are passed by reference, with mode "G", to
         // lgversaicomaster after the database work is finished.
         AV8version = 5 ;
         GXt_char1 = "Version" ;
         new lgversaicomaster(context ).execute(  "G", ref  GXt_char1, ref  AV8version) ;
         cleanup();
      }

      /// <summary>
      /// Clears the working strings, builds one provider per data store from the helper classes
      /// below, each with an empty parameter table, and resets Gx_err.
      /// </summary>
      public override void initialize( )
      {
         AV18SDTGlobal = new SdtsdtGlobal(context);
         AV12servidor = "";
         AV14usuarioBD = "";
         AV9ContraseniaBD = "";
         AV13sql = "";
         cmdBuffer = "";
         GXt_char1 = "";
         pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.pcvsm05__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new GeneXus.Programs.pcvsm05__master(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcvsm05__default(),
            new Object[][] {
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Result code returned by execute and executeUdp.
      /// </summary>
      private short AV15retorno ;
      private decimal AV8version ;
      private string AV12servidor ;
      private string AV14usuarioBD ;
      private string AV9ContraseniaBD ;
      private string AV13sql ;
      private string cmdBuffer ;
      private string GXt_char1 ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private GxCommand RGZ ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Target of the out argument used only by executeUdp.
      /// </summary>
      private short aP0_retorno ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_tellavio_master ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_master ;
      private SdtsdtGlobal AV18SDTGlobal ;
   }

   /// <summary>
   /// Helper for the TELLAVIO_MASTER store. It has no cursors, so getResults has nothing to read
   /// and setParameters defers to the base class.
   /// </summary>
   public class pcvsm05__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Static, so all instances share it; it is built on the first getCursors call and holds an
      /// empty array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                            IFieldSetter setter ,
                            Object[] buf )
      {
         base.setParameters( cursor, setter, buf);
      }

   }

   /// <summary>
   /// Same empty helper, named for the MASTER store.
   /// </summary>
   public class pcvsm05__master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Built once on the first getCursors call; it stays empty.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "MASTER";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                            IFieldSetter setter ,
                            Object[] buf )
      {
         base.setParameters( cursor, setter, buf);
      }

   }

   /// <summary>
   /// Same empty helper for the default store; unlike the other two, it does not override
   /// getDataStoreName.
   /// </summary>
   public class pcvsm05__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Built once on the first getCursors call; it stays empty.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                            IFieldSetter setter ,
                            Object[] buf )
      {
         base.setParameters( cursor, setter, buf);
      }

   }

}
