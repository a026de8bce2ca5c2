/*
               File: calcfamid
        Description: Calcula Id siguiente
       Program type: Callable routine
          Main DBMS: SQLServer
*/
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the next family-member number for a given FunId: one past the highest FamId stored
   /// for it in the Familiar table, wrapping back to 1.
   /// </summary>
   public class calcfamid : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates a context, loads data stores and looks up the three named
      /// stores; as main it closes connections at cleanup.
      /// </summary>
      public calcfamid( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER") as IGxDataStore;
         dsMaster = context.GetDataStore("Master") as IGxDataStore;
         dsDefault = context.GetDataStore("Default") as IGxDataStore;
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context, so the query runs on the caller's connection and cleanup
      /// leaves it open.
      /// </summary>
      public calcfamid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER") as IGxDataStore;
         dsMaster = context.GetDataStore("Master") as IGxDataStore;
         dsDefault = context.GetDataStore("Default") as IGxDataStore;
      }

      /// <summary>
      /// initialize must run before executePrivate because it builds pr_default and the row buffers
      /// the cursor fills.
      /// </summary>
      public void execute( int aP0_FunId ,
                           out short aP1_FamId )
      {
         this.A81FunId = aP0_FunId;
         this.AV8FamId = 0 ;
         initialize();
         executePrivate();
         aP1_FamId=this.AV8FamId;
      }

      public short executeUdp( int aP0_FunId )
      {
         execute(aP0_FunId, out aP1_FamId);
         return AV8FamId ;
      }

      /// <summary>
      /// Queues the query on a separate instance with its own context; the caller does not wait for
      /// it to finish.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 out short aP1_FamId )
      {
         calcfamid objcalcfamid;
         objcalcfamid = new calcfamid();
         objcalcfamid.A81FunId = aP0_FunId;
         objcalcfamid.AV8FamId = 0 ;
         objcalcfamid.context.SetSubmitInitialConfig(context);
         objcalcfamid.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objcalcfamid);
         aP1_FamId=this.AV8FamId;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            calcfamid stateInfoAsCalcfamid = (calcfamid)stateInfo;
            stateInfoAsCalcfamid.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // AV11GXLvl1 records whether the cursor returned a row; it stays 0 when FunId has no
         // Familiar rows.
         AV11GXLvl1 = 0;
         /* Using cursor P004I2 */
         pr_default.execute(0, new Object[] {A81FunId});
         // The cursor is run with FunId as its only parameter; SELECT TOP 1 ordered by FamId DESC
         // yields the highest FamId for that FunId, copied into P004I2_A1161FamId by getResults.
         // Status 101 ends the loop without a row; otherwise the body handles the first row and
         // breaks, so at most one row is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1161FamId = P004I2_A1161FamId[0];
            AV11GXLvl1 = 1;
            // Wrap rule: a highest FamId of 9999 gives 1, anything else adds one, e.g. 7 gives 8;
            // below 9999 the sum fits in a short.
            if ( A1161FamId == 9999 )
            {
               AV8FamId = 1;
            }
            else
            {
               AV8FamId = (short)(A1161FamId+1);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed whether or not a row was read.
         pr_default.close(0);
         // No rows for this FunId: numbering starts at 1.
         if ( AV11GXLvl1 == 0 )
         {
            AV8FamId = 1;
         }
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
         P004I2_A81FunId = new int[1] ;
         P004I2_A1161FamId = new short[1] ;
         // Registers the single cursor with its output buffers; buffer order matches getResults,
         // FunId at index 0 and FamId at index 1.
         pr_default = new DataStoreProvider(context, new calcfamid__default(),
            new Object[][] {
                new Object[] {
               P004I2_A81FunId, P004I2_A1161FamId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = (short)(0);
      }

      private short AV11GXLvl1 ;
      private short A1161FamId ;
      private short AV8FamId ;
      private int A81FunId ;
      private string scmdbuf ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P004I2_A81FunId ;
      private short[] P004I2_A1161FamId ;
      private short aP1_FamId ;
   }

   /// <summary>
   /// Defines the SQL cursor used by calcfamid and copies its result columns into the buffers
   /// registered in initialize.
   /// </summary>
   public class calcfamid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built on first use, so one definition is shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004I2;
            prmP004I2 = new Object[] {
            new ParDef("@FunId",GXType.Int32, 9,0)
            };
            // WITH (NOLOCK) reads without taking shared locks, so rows from uncommitted
            // transactions can be seen.
            def = new CursorDef[] {
                new CursorDef("P004I2", "SELECT TOP 1 [FunId], [FamId] FROM [Familiar] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId] DESC, [FamId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004I2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0: column 1 is FunId and column 2 is FamId, each written to element 0 of
               // its one-element array.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

   }

}
