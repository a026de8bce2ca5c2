/*
 * Answers whether a CargosFu row exists for a given FunId and FunCarId whose FunCCId100 equals a
 * given value. The query computes FunCCId100 as the smallest CargosCC FunCCId with FunCCPorc = 100
 * for the same FunId and FunAL, or an empty string when there is none. The procedure keeps its
 * inputs and its result in fields. initialize builds the single cursor over the
 * evfuntienecc__default helper, and executePrivate runs it, sets the flag and calls cleanup. The
 * helper holds the SQL, the parameter list and the mapping from result columns to buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class evfuntienecc : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, and sets IsMain so that cleanup closes
      /// the connections it opened.
      /// </summary>
      public evfuntienecc( )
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
      /// Runs inside a caller's context. IsMain is false, so cleanup leaves that context's
      /// connections open for the caller.
      /// </summary>
      public evfuntienecc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The flag starts false and is copied to aP3_tiene only after executePrivate has run the
      /// query.
      /// </summary>
      public void execute( int aP0_FunId ,
                           short aP1_CarId ,
                           string aP2_FunCCId100 ,
                           out bool aP3_tiene )
      {
         this.AV10FunId = aP0_FunId;
         this.AV11CarId = aP1_CarId;
         this.AV8FunCCId100 = aP2_FunCCId100;
         this.AV9tiene = false ;
         // initialize must come first because it creates pr_default and the buffer arrays the
         // cursor fills. Without it, pr_default is still null when executePrivate uses it.
         initialize();
         executePrivate();
         aP3_tiene=this.AV9tiene;
      }

      public bool executeUdp( int aP0_FunId ,
                              short aP1_CarId ,
                              string aP2_FunCCId100 )
      {
         execute(aP0_FunId, aP1_CarId, aP2_FunCCId100, out aP3_tiene);
         return AV9tiene ;
      }

      /// <summary>
      /// Sets up a fresh instance that takes the caller's submit configuration and queues its run
      /// on a thread-pool thread. This method returns without waiting for the query.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 short aP1_CarId ,
                                 string aP2_FunCCId100 ,
                                 out bool aP3_tiene )
      {
         evfuntienecc objevfuntienecc;
         objevfuntienecc = new evfuntienecc();
         objevfuntienecc.AV10FunId = aP0_FunId;
         objevfuntienecc.AV11CarId = aP1_CarId;
         objevfuntienecc.AV8FunCCId100 = aP2_FunCCId100;
         objevfuntienecc.AV9tiene = false ;
         objevfuntienecc.context.SetSubmitInitialConfig(context);
         objevfuntienecc.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objevfuntienecc);
         aP3_tiene=this.AV9tiene;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            evfuntienecc stateInfoObj = (evfuntienecc) stateInfo;
            stateInfoObj.executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under the PlanCapacitacion event source and then rethrows it on
            // the worker thread.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV9tiene = false ;
         /* Using cursor P00CH3 */
         pr_default.execute(0, new Object[] {AV10FunId, AV11CarId, AV8FunCCId100});
         // Status 101 means no further row is available. The body therefore runs once per matching
         // row, and not at all when nothing matches, which leaves the result false.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A125FunCarId = P00CH3_A125FunCarId[0] ;
            n125FunCarId = P00CH3_n125FunCarId[0] ;
            A81FunId = P00CH3_A81FunId[0] ;
            A493FunCCId100 = P00CH3_A493FunCCId100[0] ;
            n493FunCCId100 = P00CH3_n493FunCCId100[0] ;
            A82FunAL = P00CH3_A82FunAL[0] ;
            A493FunCCId100 = P00CH3_A493FunCCId100[0] ;
            n493FunCCId100 = P00CH3_n493FunCCId100[0] ;
            // One matching row is enough, and later rows leave the flag unchanged. For example,
            // two CargosFu rows with different FunAL that both match still give true.
            AV9tiene = true ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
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
         // Each buffer has one element. getResults overwrites element 0 for every fetched row, and
         // the order of the arrays handed to the provider must match the buf indices used there.
         P00CH3_A82FunAL = new short[1] ;
         P00CH3_A125FunCarId = new short[1] ;
         P00CH3_n125FunCarId = new bool[] {false} ;
         P00CH3_A81FunId = new int[1] ;
         P00CH3_A493FunCCId100 = new string[] {""} ;
         P00CH3_n493FunCCId100 = new bool[] {false} ;
         A493FunCCId100 = "";
         /* Using cursor P00CH3 */
         pr_default = new DataStoreProvider(context, new evfuntienecc__default(),
            new Object[][] {
                new Object[] {
               P00CH3_A82FunAL, P00CH3_A125FunCarId, P00CH3_n125FunCarId, P00CH3_A81FunId, P00CH3_A493FunCCId100, P00CH3_n493FunCCId100
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV11CarId ;
      private short A82FunAL ;
      private short A125FunCarId ;
      private int AV10FunId ;
      private int A81FunId ;
      private string AV8FunCCId100 ;
      private string scmdbuf ;
      private string A493FunCCId100 ;
      private bool AV9tiene ;
      private bool n125FunCarId ;
      private bool n493FunCCId100 ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00CH3_A82FunAL ;
      private short[] P00CH3_A125FunCarId ;
      private bool[] P00CH3_n125FunCarId ;
      private int[] P00CH3_A81FunId ;
      private string[] P00CH3_A493FunCCId100 ;
      private bool[] P00CH3_n493FunCCId100 ;
      private bool aP3_tiene ;
   }

   public class evfuntienecc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so all instances share it, and it is built once on first use.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00CH3;
          prmP00CH3 = new Object[] {
          new ParDef("@AV10FunId",GXType.Int32,9,0) ,
          new ParDef("@AV11CarId",GXType.Int16,4,0) ,
          new ParDef("@AV8FunCCId100",GXType.NChar,12,0)
          };
          // The LEFT JOIN keeps CargosFu rows that have no 100-percent CargosCC entry. Their
          // FunCCId100 becomes an empty string before it is compared with the third parameter.
          // Parameters bind in the order listed in prmP00CH3.
          def= new CursorDef[] {
              new CursorDef("P00CH3", "SELECT T1.[FunAL], T1.[FunCarId], T1.[FunId], COALESCE( T2.[FunCCId100], '') AS FunCCId100 FROM ([CargosFu] T1 WITH (NOLOCK) LEFT JOIN (SELECT MIN([FunCCId]) AS FunCCId100, [FunId], [FunAL] FROM [CargosCC] WITH (NOLOCK) WHERE [FunCCPorc] = 100 GROUP BY [FunId], [FunAL] ) T2 ON T2.[FunId] = T1.[FunId] AND T2.[FunAL] = T1.[FunAL]) WHERE (T1.[FunId] = @AV10FunId) AND (T1.[FunCarId] = @AV11CarId) AND (COALESCE( T2.[FunCCId100], '') = @AV8FunCCId100) ORDER BY T1.[FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CH3,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Result columns are 1-based. Column 2 feeds FunCarId and its null flag, and column 4
             // feeds FunCCId100, read with length 12, and its null flag.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 12);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                return;
       }
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       // Binding is delegated to the base helper, which gets parms in the order of the ParDef
       // list.
       base.setParameters(cursor, stmt, parms);
    }

 }

}
