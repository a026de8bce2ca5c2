/*
 * Reports whether a user database with the given name exists on the SQL Server behind the MASTER
 * data store. execute stores the name and resets the code, initialize builds the cursor provider
 * from existebd__master, and executePrivate runs the single sysdatabases query, sets the code and
 * calls cleanup. The code is 0 when a row matches and 1 otherwise. The query also drops master,
 * tempdb, model and msdb, so asking for "tempdb" gives 1. initialize must run before
 * executePrivate, because the provider is created there.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   public class existebd : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Builds a context of its own and loads its data stores. IsMain true lets cleanup close the
      /// connections this instance opened.
      /// </summary>
      public existebd( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context and its connections. IsMain false keeps cleanup from closing
      /// them.
      /// </summary>
      public existebd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Resets the code to 0 before the query, so the value written to aP1_retN comes only from
      /// this run.
      /// </summary>
      public void execute( string aP0_base ,
                           out short aP1_retN )
      {
         this.AV8base = aP0_base;
         this.AV9retN = 0 ;
         initialize();
         executePrivate();
         aP1_retN=this.AV9retN;
      }

      /// <summary>
      /// Runs execute with the aP1_retN field as its out target and returns the same code.
      /// </summary>
      public short executeUdp( string aP0_base )
      {
         execute(aP0_base, out aP1_retN);
         return AV9retN ;
      }

      /// <summary>
      /// Prepares a new instance whose context is configured from this one and queues its query on
      /// the thread pool. The caller returns without waiting.
      /// </summary>
      public void executeSubmit( string aP0_base ,
                                 out short aP1_retN )
      {
         existebd objexistebd;
         objexistebd = new existebd();
         objexistebd.AV8base = aP0_base;
         objexistebd.AV9retN = 0 ;
         objexistebd.context.SetSubmitInitialConfig(context);
         objexistebd.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objexistebd);
         aP1_retN=this.AV9retN;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((existebd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the pool thread is written to the event log under "Design" and then
            // rethrown.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Starts at 0, so an empty result leads to a code of 1.
         AV12GXLvl9 = 0;
         pr_master.execute(0, new Object[] {AV8base});
         // Any status other than 101 means a row was fetched. The break leaves after the first
         // row, so the body runs at most once.
         while ( (pr_master.getStatus(0) != 101) )
         {
            A1087Sysdatabas = P000A2_A1087Sysdatabas[0];
            AV12GXLvl9 = 1;
            AV9retN = 0;
            break;
         }
         // Closed before cleanup whether or not a row was found.
         pr_master.close(0);
         // Example: a missing name, or one of the four excluded names, leaves the flag at 0, and
         // the code becomes 1.
         if ( AV12GXLvl9 == 0 )
         {
            AV9retN = 1;
         }
         this.cleanup();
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
         scmdbuf = "";
         // A one-element buffer that getResults fills with the fetched name. The provider gets
         // this same array, so it must exist before the provider is built.
         P000A2_A1087Sysdatabas = new string[] {""} ;
         A1087Sysdatabas = "";
         pr_master = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.existebd__master(),
            new Object[][] {
                new Object[] {
               P000A2_A1087Sysdatabas
               }
            }
         );
         // Clears the context's error code before any query runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// The result: 0 when found, 1 when not.
      /// </summary>
      private short AV9retN ;
      /// <summary>
      /// Found flag, 1 once a row has been fetched.
      /// </summary>
      private short AV12GXLvl9 ;
      private string AV8base ;
      private string scmdbuf ;
      private string A1087Sysdatabas ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_master ;
      private string[] P000A2_A1087Sysdatabas ;
      /// <summary>
      /// Out target for executeUdp. After execute it holds the same value as AV9retN.
      /// </summary>
      private short aP1_retN ;
   }

   /// <summary>
   /// Cursor helper for existebd. Its one cursor is the sysdatabases lookup.
   /// </summary>
   public class existebd__master : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = (Cursor)(new ForEachCursor(def[0]));
         return cursors ;
      }

      /// <summary>
      /// Static, so the definition is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000A2;
            // The name is bound as a 50-character NChar parameter, while getResults reads it back
            // with up to 128 characters.
            prmP000A2 = new Object[] {
            new ParDef("@AV8base",GXType.NChar,50,0)
            };
            def= new CursorDef[] {
                new CursorDef("P000A2", "SELECT [name] FROM [sysdatabases] WITH (NOLOCK) WHERE ([name] = @AV8base) AND (Not [name] IN ('master','tempdb','model','msdb')) ORDER BY [name] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A2, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1, the database name, goes to the first slot of the buffer that initialize
               // passed in.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 128);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         // Binds these cursors to the data store named MASTER.
         return "MASTER";
      }

   }

}
