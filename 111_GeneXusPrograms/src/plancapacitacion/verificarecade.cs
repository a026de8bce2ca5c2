/*
 * Reports whether CapaLi2 holds at least one row with the given CapaCabId, CapaLinId, CapaLinGen
 * and CapaLinTip. executePrivate opens cursor 0 of verificarecade__default with the four
 * arguments, walks every returned row setting Existe to true, and closes the cursor. With no rows,
 * Existe stays false. Column values for each row arrive through the one-element arrays that
 * initialize creates and passes to the provider, and getResults fills them in the same order.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.plancapacitacion
{
   public class verificarecade : GXProcedure
   {
      public verificarecade( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public verificarecade( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All four arguments act as filters. The type is a one-character code compared exactly
      /// against CapaLinTip.
      /// </summary>
      public void execute( long aP0_CapaCabId ,
                           long aP1_CapaLinId ,
                           long aP2_CapaLinGen ,
                           string aP3_CapaLinTipo ,
                           out bool aP4_Existe )
      {
         this.AV9CapaCabId = aP0_CapaCabId;
         this.AV10CapaLinId = aP1_CapaLinId;
         this.AV11CapaLinGen = aP2_CapaLinGen;
         this.AV12CapaLinTipo = aP3_CapaLinTipo;
         // Cleared before initialize so the result starts as false even if no row is read.
         this.AV8Existe = false ;
         initialize();
         executePrivate();
         aP4_Existe=this.AV8Existe;
      }

      public bool executeUdp( long aP0_CapaCabId ,
                              long aP1_CapaLinId ,
                              long aP2_CapaLinGen ,
                              string aP3_CapaLinTipo )
      {
         // Returns the same flag that the out parameter would carry.
         execute(aP0_CapaCabId, aP1_CapaLinId, aP2_CapaLinGen, aP3_CapaLinTipo, out aP4_Existe);
         return AV8Existe ;
      }

      /// <summary>
      /// Starts the check on a thread-pool thread with a new instance and returns at once. The out
      /// value is taken from this instance.
      /// </summary>
      public void executeSubmit( long aP0_CapaCabId ,
                                 long aP1_CapaLinId ,
                                 long aP2_CapaLinGen ,
                                 string aP3_CapaLinTipo ,
                                 out bool aP4_Existe )
      {
         verificarecade objverificarecade;
         objverificarecade = new verificarecade();
         objverificarecade.AV9CapaCabId = aP0_CapaCabId;
         objverificarecade.AV10CapaLinId = aP1_CapaLinId;
         objverificarecade.AV11CapaLinGen = aP2_CapaLinGen;
         objverificarecade.AV12CapaLinTipo = aP3_CapaLinTipo;
         objverificarecade.AV8Existe = false ;
         objverificarecade.context.SetSubmitInitialConfig(context);
         objverificarecade.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objverificarecade);
         aP4_Existe=this.AV8Existe;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((verificarecade)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Reset here as well, so each run starts from false.
         AV8Existe = false;
         /* Using cursor P00E52 */
         pr_default.execute(0, new Object[] {AV9CapaCabId, AV10CapaLinId, AV11CapaLinGen, AV12CapaLinTipo});
         // Status 101 ends the loop. The first check happens right after execute, so an empty
         // result skips the body entirely.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each row's values are moved from the buffer arrays into fields; the n-prefixed flag
            // marks a null CapaLinTip.
            A1533CapaLinTip = P00E52_A1533CapaLinTip[0];
            n1533CapaLinTip = P00E52_n1533CapaLinTip[0];
            A1531CapaLinGen = P00E52_A1531CapaLinGen[0];
            A1517CapaLinId = P00E52_A1517CapaLinId[0];
            A1512CapaCabId = P00E52_A1512CapaCabId[0];
            A1540CapaIdRCD = P00E52_A1540CapaIdRCD[0];
            // A single row is enough; any later rows only set the same value again.
            AV8Existe = true;
            pr_default.readNext(0);
         }
         // Closes the cursor before cleanup, because CloseOpenCursors has nothing to close.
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
         scmdbuf = "";
         // Each buffer is a one-element array that getResults overwrites for every row. The order
         // of the list passed to the provider below must match buf[0] to buf[5] in getResults case
         // 0.
         P00E52_A1533CapaLinTip = new string[] {""} ;
         P00E52_n1533CapaLinTip = new bool[] {false} ;
         P00E52_A1531CapaLinGen = new long[1] ;
         P00E52_A1517CapaLinId = new long[1] ;
         P00E52_A1512CapaCabId = new long[1] ;
         P00E52_A1540CapaIdRCD = new long[1] ;
         A1533CapaLinTip = "";
         pr_default = new DataStoreProvider(context, new verificarecade__default(),
            new Object[][] {
                new Object[] {
               P00E52_A1533CapaLinTip, P00E52_n1533CapaLinTip, P00E52_A1531CapaLinGen, P00E52_A1517CapaLinId, P00E52_A1512CapaCabId, P00E52_A1540CapaIdRCD
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV9CapaCabId ;
      private long AV10CapaLinId ;
      private string scmdbuf ;
      private string A1533CapaLinTip ;
      private bool AV8Existe ;
      private bool n1533CapaLinTip ;
      private long AV11CapaLinGen ;
      private long A1531CapaLinGen ;
      private long A1517CapaLinId ;
      private long A1512CapaCabId ;
      private long A1540CapaIdRCD ;
      private string AV12CapaLinTipo ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00E52_A1533CapaLinTip ;
      private bool[] P00E52_n1533CapaLinTip ;
      private long[] P00E52_A1531CapaLinGen ;
      private long[] P00E52_A1517CapaLinId ;
      private long[] P00E52_A1512CapaCabId ;
      private long[] P00E52_A1540CapaIdRCD ;
      private bool aP4_Existe ;
   }

   /// <summary>
   /// SQL text and result mapping for the existence check: one ForEach cursor at index 0.
   /// </summary>
   public class verificarecade__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors()
      {
         cursorDefinitions();
         ICursor[] cursors = new ICursor[] {
          new ForEachCursor(def[0])
       };
       return cursors;
     }

     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP00E52;
           // Bound by position: CapaCabId and CapaLinId as Decimal(10,0), CapaLinGen as
           // Decimal(15,0), and the type as a single character.
           prmP00E52 = new Object[] {
           new ParDef("@AV9CapaCabId",GXType.Decimal,10,0) ,
           new ParDef("@AV10CapaLinId",GXType.Decimal,10,0) ,
           new ParDef("@AV11CapaLinGen",GXType.Decimal,15,0) ,
           new ParDef("@AV12CapaLinTipo",GXType.Char,1,0)
           };
           // The NOLOCK hint reads without taking shared locks, so the check can see rows from
           // transactions that are not yet committed.
           def= new CursorDef[] {
               new CursorDef("P00E52", "SELECT [CapaLinTip], [CapaLinGen], [CapaLinId], [CapaCabId], [CapaIdRCD] FROM [CapaLi2] WITH (NOLOCK) WHERE ([CapaCabId] = @AV9CapaCabId and [CapaLinId] = @AV10CapaLinId) AND ([CapaLinGen] = @AV11CapaLinGen) AND ([CapaLinTip] = @AV12CapaLinTipo) ORDER BY [CapaCabId], [CapaLinId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E52,100, GxCacheFrequency.OFF ,false,false )
           };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Five columns fill six slots. CapaLinTip, read with length 1, takes buf[0] and its
              // null flag takes buf[1]; the four numeric columns fill buf[2] to buf[5] as long.
              case 0 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 1);
                 ((bool[]) buf[1])[0] = rslt.wasNull(1);
                 ((long[]) buf[2])[0] = rslt.getLong(2);
                 ((long[]) buf[3])[0] = rslt.getLong(3);
                 ((long[]) buf[4])[0] = rslt.getLong(4);
                 ((long[]) buf[5])[0] = rslt.getLong(5);
                 return;
        }
     }

  }

}
