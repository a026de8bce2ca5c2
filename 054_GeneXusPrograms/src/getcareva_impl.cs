/*
 * Returns the FunCarDesc for a FunId. It reads the CargosFu rows for that FunId whose FunFecBaja
 * equals a constant date in the query, and left-joins Cargos on FunCarId to get CarDesc1. The
 * procedure keeps its input and output in fields. initialize wires the single cursor to the
 * getcareva__default helper, and executePrivate walks the rows and then calls cleanup. The helper
 * supplies the SQL, its one parameter and the mapping from columns to buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class getcareva : GXProcedure
   {
      /// <summary>
      /// Creates its own context and data stores. IsMain makes cleanup close the connections
      /// afterwards.
      /// </summary>
      public getcareva( )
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
      /// Reuses the caller's context. With IsMain false, cleanup does not close its connections.
      /// </summary>
      public getcareva( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The input goes straight into A81FunId, the field the cursor binds as its only parameter.
      /// The output starts empty and is copied out after the run.
      /// </summary>
      public void execute( int aP0_FunId ,
                           out string aP1_EvRCarDesc )
      {
         this.A81FunId = aP0_FunId;
         this.AV8EvRCarDesc = "" ;
         // initialize must come before executePrivate because it creates pr_default and the row
         // buffers.
         initialize();
         executePrivate();
         aP1_EvRCarDesc=this.AV8EvRCarDesc;
      }

      public string executeUdp( int aP0_FunId )
      {
         execute(aP0_FunId, out aP1_EvRCarDesc);
         return AV8EvRCarDesc ;
      }

      /// <summary>
      /// Queues the lookup on a thread-pool thread, using a separate instance with the caller's
      /// submit configuration. This method returns without waiting for it.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 out string aP1_EvRCarDesc )
      {
         getcareva objgetcareva;
         objgetcareva = new getcareva();
         objgetcareva.A81FunId = aP0_FunId;
         objgetcareva.AV8EvRCarDesc = "" ;
         objgetcareva.context.SetSubmitInitialConfig(context);
         objgetcareva.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgetcareva);
         aP1_EvRCarDesc=this.AV8EvRCarDesc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            getcareva stateInfoObj = (getcareva) stateInfo;
            stateInfoObj.executePrivate();
         }
         catch ( Exception e )
         {
            // Records the failure under the PlanCapacitacion event source and rethrows it on the
            // worker thread.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00AD2 */
         pr_default.execute(0, new Object[] {A81FunId});
         // Every row overwrites AV8EvRCarDesc, so when several rows match, the last one read
         // decides the result. When no row matches, the result stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A125FunCarId = P00AD2_A125FunCarId[0] ;
            n125FunCarId = P00AD2_n125FunCarId[0] ;
            A151FunFecBaja = P00AD2_A151FunFecBaja[0] ;
            n151FunFecBaja = P00AD2_n151FunFecBaja[0] ;
            A126FunCarDesc = P00AD2_A126FunCarDesc[0] ;
            n126FunCarDesc = P00AD2_n126FunCarDesc[0] ;
            A82FunAL = P00AD2_A82FunAL[0] ;
            A126FunCarDesc = P00AD2_A126FunCarDesc[0] ;
            n126FunCarDesc = P00AD2_n126FunCarDesc[0] ;
            // The description is copied whether or not CarDesc1 was null for this row.
            AV8EvRCarDesc = A126FunCarDesc ;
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
         // Clears the output here as well, so the instance built by executeSubmit also starts with
         // an empty description.
         AV8EvRCarDesc = "";
         scmdbuf = "";
         // Each one-element buffer is overwritten by getResults for every fetched row. Their order
         // in the provider must match the buf indices there.
         P00AD2_A125FunCarId = new short[1] ;
         P00AD2_n125FunCarId = new bool[] {false} ;
         P00AD2_A81FunId = new int[1] ;
         P00AD2_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         P00AD2_n151FunFecBaja = new bool[] {false} ;
         P00AD2_A126FunCarDesc = new string[] {""} ;
         P00AD2_n126FunCarDesc = new bool[] {false} ;
         P00AD2_A82FunAL = new short[1] ;
         A151FunFecBaja = DateTime.MinValue;
         A126FunCarDesc = "";
         /* Using cursor P00AD2 */
         pr_default = new DataStoreProvider(context, new getcareva__default(),
            new Object[][] {
                new Object[] {
               P00AD2_A125FunCarId, P00AD2_n125FunCarId, P00AD2_A81FunId, P00AD2_A151FunFecBaja, P00AD2_n151FunFecBaja, P00AD2_A126FunCarDesc, P00AD2_n126FunCarDesc, P00AD2_A82FunAL
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A125FunCarId ;
      private short A82FunAL ;
      private int A81FunId ;
      private string AV8EvRCarDesc ;
      private string scmdbuf ;
      private string A126FunCarDesc ;
      private DateTime A151FunFecBaja ;
      private bool n125FunCarId ;
      private bool n151FunFecBaja ;
      private bool n126FunCarDesc ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00AD2_A125FunCarId ;
      private bool[] P00AD2_n125FunCarId ;
      private int[] P00AD2_A81FunId ;
      private DateTime[] P00AD2_A151FunFecBaja ;
      private bool[] P00AD2_n151FunFecBaja ;
      private string[] P00AD2_A126FunCarDesc ;
      private bool[] P00AD2_n126FunCarDesc ;
      private short[] P00AD2_A82FunAL ;
      private string aP1_EvRCarDesc ;
   }

   public class getcareva__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static and built lazily, so every instance shares the same cursor definitions.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00AD2;
          prmP00AD2 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          // The LEFT JOIN keeps CargosFu rows that have no Cargos match, and those rows yield a
          // null FunCarDesc. The FunFecBaja filter compares against a constant converted with
          // style 112, which reads the literal as yyyymmdd.
          def= new CursorDef[] {
              new CursorDef("P00AD2", "SELECT T1.[FunCarId] AS FunCarId, T1.[FunId], T1.[FunFecBaja], T2.[CarDesc1] AS FunCarDesc, T1.[FunAL] FROM ([CargosFu] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[FunCarId]) WHERE (T1.[FunId] = @FunId) AND ((T1.[FunFecBaja] = convert( DATETIME, '17530101', 112 ))) ORDER BY T1.[FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AD2,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column order follows the SELECT list. Column 4, FunCarDesc, is read with length 20,
             // and columns 1, 3 and 4 also record null flags.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 20);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((short[]) buf[7])[0] = rslt.getShort(5);
                return;
       }
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       // Parameter binding is delegated to the base helper, in the order of prmP00AD2.
       base.setParameters(cursor, stmt, parms);
    }

 }

}
