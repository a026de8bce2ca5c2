/*
 * Looks up the EvObNom text in table EvObjRes for the row matching three key values and hands it
 * back through an out parameter or a return value. A call to execute stores the keys in fields,
 * runs initialize to build the result buffers and the data store provider, then runs
 * executePrivate to open the query, copy each fetched row into fields and finish with cleanup.
 * pgetobnom__default supplies the SQL text and parameter definitions, and its getResults fills the
 * one-element arrays that pgetobnom reads after each fetch. initialize must run before
 * executePrivate, because it creates pr_default.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.Services;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pgetobnom : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores, so IsMain is true and cleanup will
      /// close the connections.
      /// </summary>
      public pgetobnom( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pgetobnom( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_EvId ,
                           int aP1_EvOFunId ,
                           short aP2_EvObId ,
                           out string aP3_EvObNom )
      {
         this.AV9EvId = aP0_EvId;
         this.AV10EvOFunId = aP1_EvOFunId;
         this.AV11EvObId = aP2_EvObId;
         this.AV8EvObNom = "" ;
         initialize();
         executePrivate();
         // The output is copied only after the query has finished; if no row matched, it stays the
         // empty string.
         aP3_EvObNom=this.AV8EvObNom;
      }

      public string executeUdp( int aP0_EvId ,
                                int aP1_EvOFunId ,
                                short aP2_EvObId )
      {
         // The field aP3_EvObNom only serves as the out target; the returned value is the same
         // AV8EvObNom.
         execute(aP0_EvId, aP1_EvOFunId, aP2_EvObId, out aP3_EvObNom);
         return AV8EvObNom ;
      }

      public void executeSubmit( int aP0_EvId ,
                                 int aP1_EvOFunId ,
                                 short aP2_EvObId ,
                                 out string aP3_EvObNom )
      {
         pgetobnom objpgetobnom;
         // The queued work runs on a separate instance with its own context, which
         // SetSubmitInitialConfig sets up from this instance's context.
         objpgetobnom = new pgetobnom();
         objpgetobnom.AV9EvId = aP0_EvId;
         objpgetobnom.AV10EvOFunId = aP1_EvOFunId;
         objpgetobnom.AV11EvObId = aP2_EvObId;
         objpgetobnom.AV8EvObNom = "" ;
         objpgetobnom.context.SetSubmitInitialConfig(context);
         objpgetobnom.initialize();
         // executePrivate runs on a thread-pool thread through executePrivateCatch, not on the
         // calling thread.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpgetobnom));
         aP3_EvObNom=this.AV8EvObNom;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgetobnom)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under this source name and then rethrown
            // on the pool thread.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV8EvObNom = "" ;
         /* Using cursor P00D12 */
         pr_default.execute(0, new Object[] {AV9EvId, AV10EvOFunId, AV11EvObId});
         // The loop runs until the cursor status becomes 101, reading what getResults last placed
         // into the P00D12 arrays.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1396EvObId = P00D12_A1396EvObId[0];
            A1273EvOFunId = P00D12_A1273EvOFunId[0];
            A1265EvId = P00D12_A1265EvId[0];
            A1476EvObNom = P00D12_A1476EvObNom[0];
            n1476EvObNom = P00D12_n1476EvObNom[0];
            A1277EvOCarId = P00D12_A1277EvOCarId[0];
            A1274EvRFunId = P00D12_A1274EvRFunId[0];
            // The value is overwritten on each row, so the last row fetched wins: rows named "A"
            // and then "B" yield "B".
            AV8EvObNom = A1476EvObNom;
            pr_default.readNext(0);
         }
         // The cursor is closed before cleanup, and cleanup ends by calling ExitApp.
         pr_default.close(0);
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
         AV8EvObNom = "" ;
         scmdbuf = "";
         // These one-element arrays are the buffers the provider hands to getResults as buf. Their
         // order here fixes the buf[0] to buf[6] indexes used there.
         P00D12_A1396EvObId = new short[1] ;
         P00D12_A1273EvOFunId = new int[1] ;
         P00D12_A1265EvId = new int[1] ;
         P00D12_A1476EvObNom = new string[] {""} ;
         P00D12_n1476EvObNom = new bool[] {false} ;
         P00D12_A1277EvOCarId = new short[1] ;
         P00D12_A1274EvRFunId = new int[1] ;
         A1476EvObNom = "";
         pr_default = new DataStoreProvider(context, new pgetobnom__default(),
            new Object[][] {
                new Object[] {
               P00D12_A1396EvObId, P00D12_A1273EvOFunId, P00D12_A1265EvId, P00D12_A1476EvObNom, P00D12_n1476EvObNom, P00D12_A1277EvOCarId, P00D12_A1274EvRFunId
               }
            }
         );
         // Resets the context error code before any query runs.
         context.Gx_err = 0;
      }

      private short AV11EvObId ;
      private short A1396EvObId ;
      private short A1277EvOCarId ;
      private int AV9EvId ;
      private int AV10EvOFunId ;
      private int A1273EvOFunId ;
      private int A1265EvId ;
      private int A1274EvRFunId ;
      private string scmdbuf ;
      private bool n1476EvObNom ;
      private string AV8EvObNom ;
      private string A1476EvObNom ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00D12_A1396EvObId ;
      private int[] P00D12_A1273EvOFunId ;
      private int[] P00D12_A1265EvId ;
      private string[] P00D12_A1476EvObNom ;
      private bool[] P00D12_n1476EvObNom ;
      private short[] P00D12_A1277EvOCarId ;
      private int[] P00D12_A1274EvRFunId ;
      private string aP3_EvObNom ;
   }

   public class pgetobnom__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// The array is static, so every helper instance shares it. It is built on the first getCursors
    /// call and reused after that.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00D12;
          prmP00D12 = new Object[] {
          new ParDef("@AV9EvId",GXType.Int32,8,0) ,
          new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
          new ParDef("@AV11EvObId",GXType.Int16,4,0)
          };
          // NOLOCK reads without taking shared locks. The ORDER BY columns are already fixed by
          // the WHERE clause.
          def= new CursorDef[] {
              new CursorDef("P00D12", "SELECT [EvObId], [EvOFunId], [EvId], [EvObNom], [EvOCarId], [EvRFunId] FROM [EvObjRes] WITH (NOLOCK) WHERE ([EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId) AND ([EvObId] = @AV11EvObId) ORDER BY [EvId], [EvOFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D12,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The column ordinals are 1-based and follow the SELECT list order. wasNull(4)
             // records whether EvObNom was null, right after it is read.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((int[]) buf[6])[0] = rslt.getInt(6);
                return;
       }
    }

 }

}
