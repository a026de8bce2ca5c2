/*
 * Fetches the EvObObs text stored in EvObjRes for one combination of EvId, EvOFunId, EvOCarId and
 * EvObId, and returns an empty string when none matches. execute copies the four keys into fields,
 * and initialize allocates one-element row buffers and the cursor provider. executePrivate then
 * runs the single cursor and copies each row's text into AV8EvObs, so the last row fetched is the
 * one returned. pgetevobs__default supplies the SQL and moves each fetched row into the buffers.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pgetevobs : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, and IsMain
      /// set to true makes cleanup close those connections.
      /// </summary>
      public pgetevobs( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain set to false leaves its connections open at
      /// cleanup.
      /// </summary>
      public pgetevobs( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The parameters arrive as EvId, EvOFunId, EvObId, EvOCarId; the cursor takes EvOCarId
      /// before EvObId, which executePrivate reorders when it passes the values.
      /// </summary>
      public void execute( int aP0_EvId ,
                           int aP1_EvOFunId ,
                           short aP2_EvObId ,
                           short aP3_EvOCarId ,
                           out string aP4_EvObs )
      {
         this.AV10EvId = aP0_EvId;
         this.AV11EvOFunId = aP1_EvOFunId;
         this.AV9EvObId = aP2_EvObId;
         this.AV12EvOCarId = aP3_EvOCarId;
         this.AV8EvObs = "" ;
         initialize();
         executePrivate();
         aP4_EvObs=this.AV8EvObs;
      }

      /// <summary>
      /// Returns AV8EvObs; the out argument only fills the field aP4_EvObs.
      /// </summary>
      public string executeUdp( int aP0_EvId ,
                                int aP1_EvOFunId ,
                                short aP2_EvObId ,
                                short aP3_EvOCarId )
      {
         execute(aP0_EvId, aP1_EvOFunId, aP2_EvObId, aP3_EvOCarId, out aP4_EvObs);
         return AV8EvObs ;
      }

      /// <summary>
      /// Queued variant: the out value is read from this instance's AV8EvObs, not from the
      /// background instance, so it does not carry the fetched text.
      /// </summary>
      public void executeSubmit( int aP0_EvId ,
                                 int aP1_EvOFunId ,
                                 short aP2_EvObId ,
                                 short aP3_EvOCarId ,
                                 out string aP4_EvObs )
      {
         pgetevobs objpgetevobs;
         objpgetevobs = new pgetevobs();
         objpgetevobs.AV10EvId = aP0_EvId;
         objpgetevobs.AV11EvOFunId = aP1_EvOFunId;
         objpgetevobs.AV9EvObId = aP2_EvObId;
         objpgetevobs.AV12EvOCarId = aP3_EvOCarId;
         objpgetevobs.AV8EvObs = "" ;
         objpgetevobs.context.SetSubmitInitialConfig(context);
         objpgetevobs.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgetevobs);
         aP4_EvObs=this.AV8EvObs;
      }

      /// <summary>
      /// Thread-pool callback: runs executePrivate on the queued instance, logs any exception under
      /// "PlanCapacitacion" and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgetevobs)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Cleared before the query, so a run with no matching row returns an empty string.
         AV8EvObs = "";
         /* Using cursor P00D42 */
         pr_default.execute(0, new Object[] {AV10EvId, AV11EvOFunId, AV12EvOCarId, AV9EvObId});
         // Every matching row overwrites AV8EvObs; the ORDER BY lists only columns already fixed
         // by the filter, so when several rows match, the query does not decide whose text is
         // kept.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1396EvObId = P00D42_A1396EvObId[0];
            A1277EvOCarId = P00D42_A1277EvOCarId[0];
            A1273EvOFunId = P00D42_A1273EvOFunId[0];
            A1265EvId = P00D42_A1265EvId[0];
            A1406EvObObs = P00D42_A1406EvObObs[0];
            // The null flag and A1274EvRFunId are copied from the buffers, but they play no part
            // in choosing the result.
            n1406EvObObs = P00D42_n1406EvObObs[0];
            A1274EvRFunId = P00D42_A1274EvRFunId[0];
            AV8EvObs = A1406EvObObs;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has no body, since the cursor is closed in executePrivate; connections
      /// close only for a standalone instance.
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
      /// The order of buffers in the provider's Object[] is the buf index order that getResults
      /// writes to, so the two must change together.
      /// </summary>
      public override void initialize( )
      {
         AV8EvObs = "";
         scmdbuf = "";
         P00D42_A1396EvObId = new short[1] ;
         P00D42_A1277EvOCarId = new short[1] ;
         P00D42_A1273EvOFunId = new int[1] ;
         P00D42_A1265EvId = new int[1] ;
         P00D42_A1406EvObObs = new string[] {""} ;
         P00D42_n1406EvObObs = new bool[] {false} ;
         P00D42_A1274EvRFunId = new int[1] ;
         A1406EvObObs = "";
         pr_default = new DataStoreProvider(context, new pgetevobs__default(),
            new Object[][] {
                new Object[] {
               P00D42_A1396EvObId, P00D42_A1277EvOCarId, P00D42_A1273EvOFunId, P00D42_A1265EvId, P00D42_A1406EvObObs, P00D42_n1406EvObObs, P00D42_A1274EvRFunId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9EvObId ;
      private short AV12EvOCarId ;
      private short A1396EvObId ;
      private short A1277EvOCarId ;
      private int AV10EvId ;
      private int AV11EvOFunId ;
      private int A1273EvOFunId ;
      private int A1265EvId ;
      private int A1274EvRFunId ;
      private string scmdbuf ;
      private bool n1406EvObObs ;
      private string AV8EvObs ;
      private string A1406EvObObs ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00D42_A1396EvObId ;
      private short[] P00D42_A1277EvOCarId ;
      private int[] P00D42_A1273EvOFunId ;
      private int[] P00D42_A1265EvId ;
      private string[] P00D42_A1406EvObObs ;
      private bool[] P00D42_n1406EvObObs ;
      private int[] P00D42_A1274EvRFunId ;
      private string aP4_EvObs ;
   }

   public class pgetevobs__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00D42;
          prmP00D42 = new Object[] {
          new ParDef("@AV10EvId",GXType.Int32,8,0) ,
          new ParDef("@AV11EvOFunId",GXType.Int32,9,0) ,
          new ParDef("@AV12EvOCarId",GXType.Int16,4,0) ,
          new ParDef("@AV9EvObId",GXType.Int16,4,0)
          };
          // Filters on all four keys and reads WITH (NOLOCK).
          def= new CursorDef[] {
              new CursorDef("P00D42", "SELECT [EvObId], [EvOCarId], [EvOFunId], [EvId], [EvObObs], [EvRFunId] FROM [EvObjRes] WITH (NOLOCK) WHERE ([EvId] = @AV10EvId and [EvOFunId] = @AV11EvOFunId and [EvOCarId] = @AV12EvOCarId) AND ([EvObId] = @AV9EvObId) ORDER BY [EvId], [EvOFunId], [EvOCarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D42,100, GxCacheFrequency.OFF,false,false )
          };
       }
    }

    /// <summary>
    /// Column 5 is read as long text, and its null flag is taken from the same column right after;
    /// column 6, EvRFunId, goes to the last buffer slot.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
                case 0 :
                   ((short[]) buf[0])[0] = rslt.getShort(1);
                   ((short[]) buf[1])[0] = rslt.getShort(2);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   ((int[]) buf[3])[0] = rslt.getInt(4);
                   ((string[]) buf[4])[0] = rslt.getLongVarchar(5);
                   ((bool[]) buf[5])[0] = rslt.wasNull(5);
                   ((int[]) buf[6])[0] = rslt.getInt(6);
                   break;
          }
    }

    /// <summary>
    /// Static, so it is built on the first getCursors call and shared by every instance.
    /// </summary>
    private static CursorDef[] def ;
 }

}
