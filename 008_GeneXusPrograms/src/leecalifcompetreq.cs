/*
 * Looks up the CoEPuntaje score tied to a CoCId for the cargo given by EvOCarId, and returns it
 * either unchanged or converted through a max/min range. leediccionario first turns the CoCId into
 * a CoEId. obtcocafecvig then picks the CoCaFecVig date, and two nested cursors join the CoCargo
 * rows for that date to the CoEscal1 rows for that CoEId. When valorTipo is "A" or no score is
 * found, the raw score is returned; otherwise calpuntajemaxminreq supplies the range and
 * convpuntabsrel converts the score. execute, executeUdp and the queued run all call initialize
 * before executePrivate.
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
   /// <summary>
   /// Inputs, working values and the one-element fetch buffers are all fields, so initialize must
   /// run before executePrivate to allocate the buffers and the cursor provider.
   /// </summary>
   public class leecalifcompetreq : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, and IsMain
      /// set to true makes cleanup close that context's connections.
      /// </summary>
      public leecalifcompetreq( )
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
      /// Constructor for calls from another program: it shares the caller's context, and IsMain set
      /// to false leaves the connections open for the caller at cleanup.
      /// </summary>
      public leecalifcompetreq( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry: copies the inputs into fields, resets the result to 0, allocates the
      /// buffers, runs the lookup and hands back AV16valor.
      /// </summary>
      public void execute( int aP0_CoCId ,
                           short aP1_EvOCarId ,
                           DateTime aP2_EvFecIni ,
                           string aP3_valorTipo ,
                           out decimal aP4_valor )
      {
         this.AV12CoCId = aP0_CoCId;
         this.AV10EvOCarId = aP1_EvOCarId;
         this.AV11EvFecIni = aP2_EvFecIni;
         this.AV15valorTipo = aP3_valorTipo;
         this.AV16valor = 0 ;
         initialize();
         executePrivate();
         aP4_valor=this.AV16valor;
      }

      /// <summary>
      /// Same run as execute, but the value is returned; the out argument only lands in the field
      /// aP4_valor, and the return value is read from AV16valor.
      /// </summary>
      public decimal executeUdp( int aP0_CoCId ,
                                 short aP1_EvOCarId ,
                                 DateTime aP2_EvFecIni ,
                                 string aP3_valorTipo )
      {
         execute(aP0_CoCId, aP1_EvOCarId, aP2_EvFecIni, aP3_valorTipo, out aP4_valor);
         return AV16valor ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread, in a new instance that takes its submit
      /// configuration from this context. The out value is read from this instance's AV16valor, not
      /// from the queued instance, so it does not carry the result of the background run.
      /// </summary>
      public void executeSubmit( int aP0_CoCId ,
                                 short aP1_EvOCarId ,
                                 DateTime aP2_EvFecIni ,
                                 string aP3_valorTipo ,
                                 out decimal aP4_valor )
      {
         leecalifcompetreq objleecalifcompetreq;
         objleecalifcompetreq = new leecalifcompetreq();
         objleecalifcompetreq.AV12CoCId = aP0_CoCId;
         objleecalifcompetreq.AV10EvOCarId = aP1_EvOCarId;
         objleecalifcompetreq.AV11EvFecIni = aP2_EvFecIni;
         objleecalifcompetreq.AV15valorTipo = aP3_valorTipo;
         objleecalifcompetreq.AV16valor = 0 ;
         objleecalifcompetreq.context.SetSubmitInitialConfig(context);
         objleecalifcompetreq.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objleecalifcompetreq);
         aP4_valor=this.AV16valor;
      }

      /// <summary>
      /// Thread-pool callback: runs executePrivate on the instance passed as state, writes any
      /// exception to the event log under "PlanCapacitacion" and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((leecalifcompetreq)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_int3 = 0;
         // Only AV9CoEId is used later, as the CoEId filter of the inner cursor; AV20ConEId,
         // AV14boolean and the three GXt_ outputs are not read again in this class.
         new GeneXus.Programs.leediccionario(context ).execute(  AV12CoCId, out  GXt_char1, out  GXt_char2, out  GXt_int3, out  AV9CoEId, out  AV20ConEId, out  AV14boolean) ;
         GXt_date4 = AV13CoCaFecVig;
         // The returned date becomes the CoCaFecVig that the outer cursor matches exactly;
         // GXt_date4 only carries the out argument.
         new GeneXus.Programs.obtcocafecvig(context ).execute(  AV10EvOCarId,  AV11EvFecIni,  AV21EVODcArId,  AV22EVODcDepId, out  GXt_date4) ;
         AV13CoCaFecVig = GXt_date4;
         // Reset so that a run with no matching pair leaves 0, which the branch below returns
         // directly as the value.
         AV8CoEPuntaje = 0;
         /* Using cursor P008E2 */
         pr_default.execute(0, new Object[] {AV10EvOCarId, AV13CoCaFecVig, AV12CoCId});
         // Loops over CoCargo rows until the cursor reports status 101, which ends the rows; each
         // pass copies the current row out of the one-element buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1263CoCaEId1 = P008E2_A1263CoCaEId1[0];
            A1253CoCId = P008E2_A1253CoCId[0];
            A1261CoCaFecVig = P008E2_A1261CoCaFecVig[0];
            A95CarId = P008E2_A95CarId[0];
            A1315DCArId = P008E2_A1315DCArId[0];
            A1317DCDepId = P008E2_A1317DCDepId[0];
            /* Using cursor P008E3 */
            pr_default.execute(1, new Object[] {AV9CoEId, A1263CoCaEId1});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1408CoEId1 = P008E3_A1408CoEId1[0];
               A1246CoENA = P008E3_A1246CoENA[0];
               A1407CoEId = P008E3_A1407CoEId[0];
               A1413CoEPuntaje = P008E3_A1413CoEPuntaje[0];
               AV8CoEPuntaje = A1413CoEPuntaje;
               // Only the first inner row is taken, because the unconditional break leaves the
               // inner loop; a later outer row with its own match overwrites the score, so the
               // last such row wins.
               if (true) break;
            }
            // The inner cursor is closed on every outer pass, whether or not the break was taken,
            // before the outer cursor moves to its next row.
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Example: valorTipo "A" with a score of 7 returns 7; any other valorTipo with a score of
         // 0 returns 0 without the range calls; every other case converts the score.
         if ( ( StringUtil.StrCmp(AV15valorTipo, "A") == 0 ) || ( AV8CoEPuntaje == 0 ) )
         {
            AV16valor = (decimal)(AV8CoEPuntaje);
         }
         else
         {
            GXt_date4 = AV13CoCaFecVig;
            // Fetches the date again with the same arguments as before the cursors, then uses it
            // to get califMax and califMin; califReq is also filled but is not used in this
            // branch.
            new GeneXus.Programs.obtcocafecvig(context ).execute(  AV10EvOCarId,  AV11EvFecIni,  AV21EVODcArId,  AV22EVODcDepId, out  GXt_date4) ;
            AV13CoCaFecVig = GXt_date4;
            GXt_decimal5 = AV19califReq;
            new GeneXus.Programs.calpuntajemaxminreq(context ).execute(  AV10EvOCarId,  AV13CoCaFecVig,  AV21EVODcArId,  AV22EVODcDepId, out  AV17califMax, out  AV18califMin, out  GXt_decimal5) ;
            AV19califReq = GXt_decimal5;
            // This cast is overwritten because GXt_int3 is passed as out; the converted value
            // comes back as a short and is widened to decimal, so the result has no fraction.
            GXt_int3 = (short)(AV16valor);
            new GeneXus.Programs.convpuntabsrel(context ).execute(  AV17califMax,  AV18califMin,  (decimal)(AV8CoEPuntaje), out  GXt_int3) ;
            AV16valor = (decimal)(GXt_int3);
         }
         cleanup();
      }

      /// <summary>
      /// Ends a run: CloseOpenCursors has no body here, connections close only when this instance
      /// built its own context, and ExitApp follows in every case.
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
      /// Allocates a one-element buffer for each cursor column and builds the provider; the order
      /// of arrays in each inner Object[] is the buf order getResults writes to, so columns,
      /// buffers and getResults cases must stay aligned.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         GXt_char2 = "";
         AV13CoCaFecVig = DateTime.MinValue;
         scmdbuf = "";
         P008E2_A1263CoCaEId1 = new short[1] ;
         P008E2_A1253CoCId = new int[1] ;
         P008E2_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         P008E2_A95CarId = new short[1] ;
         P008E2_A1315DCArId = new short[1] ;
         P008E2_A1317DCDepId = new short[1] ;
         A1261CoCaFecVig = DateTime.MinValue;
         P008E3_A1408CoEId1 = new short[1] ;
         P008E3_A1246CoENA = new string[] {""} ;
         P008E3_A1407CoEId = new short[1] ;
         P008E3_A1413CoEPuntaje = new short[1] ;
         A1246CoENA = "";
         GXt_date4 = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new leecalifcompetreq__default(),
            new Object[][] {
                new Object[] {
               P008E2_A1263CoCaEId1, P008E2_A1253CoCId, P008E2_A1261CoCaFecVig, P008E2_A95CarId, P008E2_A1315DCArId, P008E2_A1317DCDepId
               }
               , new Object[] {
               P008E3_A1408CoEId1, P008E3_A1246CoENA, P008E3_A1407CoEId, P008E3_A1413CoEPuntaje
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10EvOCarId ;
      private short AV9CoEId ;
      private short AV20ConEId ;
      private short AV21EVODcArId ;
      private short AV22EVODcDepId ;
      private short AV8CoEPuntaje ;
      private short A1263CoCaEId1 ;
      private short A95CarId ;
      private short A1315DCArId ;
      private short A1317DCDepId ;
      private short A1408CoEId1 ;
      private short A1407CoEId ;
      private short A1413CoEPuntaje ;
      private short GXt_int3 ;
      private int AV12CoCId ;
      private int A1253CoCId ;
      private decimal AV16valor ;
      private decimal AV19califReq ;
      private decimal GXt_decimal5 ;
      private decimal AV17califMax ;
      private decimal AV18califMin ;
      private string AV15valorTipo ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string scmdbuf ;
      private string A1246CoENA ;
      private DateTime AV11EvFecIni ;
      private DateTime AV13CoCaFecVig ;
      private DateTime A1261CoCaFecVig ;
      private DateTime GXt_date4 ;
      private bool AV14boolean ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P008E2_A1263CoCaEId1 ;
      private int[] P008E2_A1253CoCId ;
      private DateTime[] P008E2_A1261CoCaFecVig ;
      private short[] P008E2_A95CarId ;
      private short[] P008E2_A1315DCArId ;
      private short[] P008E2_A1317DCDepId ;
      private short[] P008E3_A1408CoEId1 ;
      private string[] P008E3_A1246CoENA ;
      private short[] P008E3_A1407CoEId ;
      private short[] P008E3_A1413CoEPuntaje ;
      private decimal aP4_valor ;
   }

   /// <summary>
   /// Holds the SQL text and parameter definitions of the two cursors, and copies each fetched row
   /// into the caller's buffers.
   /// </summary>
   public class leecalifcompetreq__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Index 0 is P008E2 and index 1 is P008E3; executePrivate uses these indexes in execute,
         // getStatus, readNext and close.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built on the first call and then shared by every
         // instance.
         if ( def == null )
         {
          Object[] prmP008E2;
          prmP008E2 = new Object[] {
          new ParDef("@AV10EvOCarId",GXType.Int16,4,0) ,
          new ParDef("@AV13CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@AV12CoCId",GXType.Int32,8,0)
          };
          Object[] prmP008E3;
          prmP008E3 = new Object[] {
          new ParDef("@AV9CoEId",GXType.Int16,4,0) ,
          new ParDef("@CoCaEId1",GXType.Int16,2,0)
          };
          // Both queries read WITH (NOLOCK); the second one also applies the CoENA = 'N' filter in
          // the SQL itself.
          def= new CursorDef[] {
              new CursorDef("P008E2", "SELECT [CoCaEId1], [CoCId], [CoCaFecVig], [CarId], [DCArId], [DCDepId] FROM [CoCargo] WITH (NOLOCK) WHERE ([CarId] = @AV10EvOCarId and [CoCaFecVig] = @AV13CoCaFecVig) AND ([CoCId] = @AV12CoCId) ORDER BY [CarId], [CoCaFecVig] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008E2,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P008E3", "SELECT [CoEId1], [CoENA], [CoEId], [CoEPuntaje] FROM [CoEscal1] WITH (NOLOCK) WHERE ([CoEId] = @AV9CoEId and [CoEId1] = @CoCaEId1) AND ([CoENA] = 'N') ORDER BY [CoEId], [CoEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008E3,1, GxCacheFrequency.OFF,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          // Column numbers are 1-based positions in the SELECT list, and the buf slots follow the
          // arrays handed to the provider in initialize.
          switch ( cursor )
          {
                case 0 :
                   ((short[]) buf[0])[0] = rslt.getShort(1);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                   ((short[]) buf[3])[0] = rslt.getShort(4);
                   ((short[]) buf[4])[0] = rslt.getShort(5);
                   ((short[]) buf[5])[0] = rslt.getShort(6);
                   break;
                case 1 :
                   ((short[]) buf[0])[0] = rslt.getShort(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 1);
                   ((short[]) buf[2])[0] = rslt.getShort(3);
                   ((short[]) buf[3])[0] = rslt.getShort(4);
                   break;
          }
    }

    private static CursorDef[] def ;
 }

}
