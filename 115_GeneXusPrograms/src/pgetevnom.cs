/*
 * Looks up an evaluation's name by its id. execute runs cursor 0, a select on table Evaluaci
 * filtered by EvId, and returns EvNom from the first row. If no row matches, it returns an empty
 * string. pgetevnom__default defines that single cursor and copies each result row into the
 * one-element buffers that initialize registers with the provider. executeUdp exposes the name as
 * a return value, and executeSubmit queues the lookup on a thread-pool thread in a separate
 * instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgetevnom : GXProcedure
   {
      public pgetevnom( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pgetevnom( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_EvId ,
                           out string aP1_EvNom )
      {
         this.A1265EvId = aP0_EvId;
         this.AV8EvNom = "" ;
         initialize();
         executePrivate();
         aP1_EvNom=this.AV8EvNom;
      }

      /// <summary>
      /// Runs execute with the aP1_EvNom field as the out target and returns the same name.
      /// </summary>
      public string executeUdp( int aP0_EvId )
      {
         execute(aP0_EvId, out aP1_EvNom);
         return AV8EvNom ;
      }

      /// <summary>
      /// The lookup runs in a separate instance on a thread-pool thread; what this call returns is
      /// this instance's own AV8EvNom.
      /// </summary>
      public void executeSubmit( int aP0_EvId ,
                                 out string aP1_EvNom )
      {
         pgetevnom objpgetevnom;
         objpgetevnom = new pgetevnom();
         objpgetevnom.A1265EvId = aP0_EvId;
         objpgetevnom.AV8EvNom = "" ;
         objpgetevnom.context.SetSubmitInitialConfig(context);
         objpgetevnom.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(objpgetevnom.executePrivateCatch)), objpgetevnom);
         aP1_EvNom=this.AV8EvNom;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgetevnom)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Starts empty so that an id with no row yields "" rather than a name left over from an
         // earlier run.
         AV8EvNom = "";
         /* Using cursor P00732 */
         pr_default.execute(0, new Object[] {A1265EvId});
         // Only the first row is used: its name is copied and the loop breaks at once. The query
         // filters on EvId and orders by it, so any row that comes back has the requested id.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1266EvNom = P00732_A1266EvNom[0] ;
            AV8EvNom = A1266EvNom;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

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

      public override void initialize( )
      {
         AV8EvNom = "";
         scmdbuf = "";
         P00732_A1265EvId = new int[1] ;
         P00732_A1266EvNom = new string[] {""} ;
         A1266EvNom = "";
         // The buffer order, EvId and then EvNom, must match the slots that getResults writes for
         // cursor 0.
         pr_default = new DataStoreProvider(context, new pgetevnom__default(),
            new Object[][] {
                new Object[] {
               P00732_A1265EvId, P00732_A1266EvNom
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A1265EvId ;
      private string AV8EvNom ;
      private string scmdbuf ;
      private string A1266EvNom ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00732_A1265EvId ;
      private string[] P00732_A1266EvNom ;
      private string aP1_EvNom ;
   }

   /// <summary>
   /// Describes this procedure's one cursor to the data layer and copies each fetched row's columns
   /// into the buffers registered in initialize.
   /// </summary>
   public class pgetevnom__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the cursor definitions if needed, then wraps definition 0 in a ForEachCursor, so
         // that index 0 is the select that executePrivate uses.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built once and shared by every instance in the
         // process.
         if ( def == null )
         {
            Object[] prmP00732;
            prmP00732 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0)
            };
            // The statement reads with NOLOCK and takes its single Int32 parameter @EvId from the
            // value passed to execute. Caching is set to OFF, so each call queries the table.
            def= new CursorDef[] {
                new CursorDef("P00732", "SELECT [EvId], [EvNom] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @EvId ORDER BY [EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00732,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to the id buffer, and column 2 is read as a string of length 40
               // into the name buffer.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
         }
      }
   }

}
