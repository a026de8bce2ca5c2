/*
 * Works out the next document number for a FunId from the highest DocId already stored for it in
 * the Document table. executePrivate runs the single-row query P004G2, defined in
 * calcdocid__default, and adds one to the DocId it finds. The result comes back through the out
 * parameter or from executeUdp. The number wraps to 1 after 9999 and starts at 1 when the FunId
 * has no documents. Nothing is written, so cleanup only closes connections for a top-level
 * instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class calcdocid : GXProcedure
   {
      public calcdocid( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public calcdocid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// A81FunId is set from the input before initialize, which does not reset it, so the query
      /// filters on the caller's FunId.
      /// </summary>
      public void execute( int aP0_FunId ,
                           out short aP1_DocId )
      {
         this.A81FunId = aP0_FunId;
         this.AV8DocId = 0 ;
         initialize();
         executePrivate();
         aP1_DocId=this.AV8DocId;
      }

      public short executeUdp( int aP0_FunId )
      {
         execute(aP0_FunId, out aP1_DocId);
         return AV8DocId ;
      }

      /// <summary>
      /// Runs the lookup on a separately built instance queued on the thread pool and returns
      /// without waiting for it.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 out short aP1_DocId )
      {
         calcdocid objcalcdocid;
         objcalcdocid = new calcdocid();
         objcalcdocid.A81FunId = aP0_FunId;
         objcalcdocid.AV8DocId = 0 ;
         objcalcdocid.context.SetSubmitInitialConfig(context);
         objcalcdocid.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objcalcdocid));
         aP1_DocId=this.AV8DocId;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((calcdocid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // AV11GXLvl1 records whether the query returned a row; it stays 0 when the loop body
         // never runs.
         AV11GXLvl1 = 0;
         /* Using cursor P004G2 */
         pr_default.execute(0, new Object[] {A81FunId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1147DocId = P004G2_A1147DocId[0] ;
            AV11GXLvl1 = 1;
            // Examples: a highest DocId of 41 gives 42, while 9999 wraps back to 1.
            if ( A1147DocId == 9999 )
            {
               AV8DocId = 1;
            }
            else
            {
               AV8DocId = (short)(A1147DocId+1);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No row was found for this FunId, so numbering starts at 1.
         if ( AV11GXLvl1 == 0 )
         {
            AV8DocId = 1;
         }
         cleanup();
      }

      /// <summary>
      /// There is no commit here because the procedure only reads.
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

      public override void initialize( )
      {
         scmdbuf = "";
         P004G2_A81FunId = new int[1] ;
         P004G2_A1147DocId = new short[1] ;
         pr_default = new DataStoreProvider(context, new calcdocid__default(),
            new Object[][] {
                new Object[] {
               P004G2_A81FunId, P004G2_A1147DocId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8DocId ;
      private short AV11GXLvl1 ;
      private short A1147DocId ;
      private int A81FunId ;
      private string scmdbuf ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private short aP1_DocId ;
      private IDataStoreProvider pr_default ;
      private int[] P004G2_A81FunId ;
      private short[] P004G2_A1147DocId ;
   }

   public class calcdocid__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004G2;
            prmP004G2 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0)
            };
            // TOP 1 with DocId DESC returns only the highest DocId for the given FunId. NOLOCK
            // reads without waiting on other transactions' locks.
            def = new CursorDef[] {
                new CursorDef("P004G2", "SELECT TOP 1 [FunId], [DocId] FROM [Document] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId] DESC, [DocId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004G2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer indexes 0 and 1 match the arrays registered in initialize and the two
               // columns selected by P004G2.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
            base.setParameters(cursor , stmt , parms);
      }

   }

}
