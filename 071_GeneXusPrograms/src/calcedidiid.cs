/*
 * Computes the next language-record number for one employee key. It reads the highest EdIdiId
 * stored in EduIdiom for the given FunId and returns that value plus one, or 1 when the key has no
 * rows. execute copies the arguments into fields and initialize builds the data-store provider
 * whose buffers the cursor writes into. executePrivate then runs the single query and calls
 * cleanup. The SQL and its result mapping live in calcedidiid__default, which the provider reaches
 * by cursor index 0, and executeUdp and executeSubmit are other entry points over the same steps.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class calcedidiid : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates and owns its own context, so IsMain is true and cleanup
      /// also closes the connections.
      /// </summary>
      public calcedidiid( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = (IGxDataStore) context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = (IGxDataStore) context.GetDataStore("Master");
         dsDefault = (IGxDataStore) context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context and sets IsMain false, so cleanup leaves
      /// the shared connections open for the caller.
      /// </summary>
      public calcedidiid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_FunId ,
                           ref short aP1_EdIdiId )
      {
         this.A81FunId = aP0_FunId;
         // The incoming ref value becomes the result when the highest stored number is already
         // 999, because that case never overwrites AV9EdIdiId.
         this.AV9EdIdiId = aP1_EdIdiId;
         initialize();
         executePrivate();
         aP1_EdIdiId=this.AV9EdIdiId;
      }

      public short executeUdp( int aP0_FunId )
      {
         // The private field aP1_EdIdiId is the ref argument, so it starts at 0 on the first call;
         // the returned value is read from AV9EdIdiId.
         execute(aP0_FunId, ref aP1_EdIdiId);
         return AV9EdIdiId ;
      }

      public void executeSubmit( int aP0_FunId ,
                                 ref short aP1_EdIdiId )
      {
         calcedidiid objcalcedidiid;
         objcalcedidiid = new calcedidiid();
         objcalcedidiid.A81FunId = aP0_FunId;
         objcalcedidiid.AV9EdIdiId = aP1_EdIdiId;
         // Copies the caller's context settings into the new instance's own context before it runs
         // on a pool thread.
         objcalcedidiid.context.SetSubmitInitialConfig(context);
         objcalcedidiid.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcalcedidiid);
         // The ref value is taken from this instance's AV9EdIdiId, which the queued instance does
         // not change.
         aP1_EdIdiId=this.AV9EdIdiId;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((calcedidiid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception to the event log under the "PlanCapacitacion" source, then
            // rethrows it on the pool thread.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Optimized group. */
         AV12GXLvl5 = 0;
         /* Using cursor P005K2 */
         pr_default.execute(0, new Object[] {A81FunId});
         // Status 101 ends the loop, so when the key has no rows the body never runs and
         // AV12GXLvl5 stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1209EdIdiId = P005K2_A1209EdIdiId[0];
            AV12GXLvl5 = 1;
            // Example: a stored maximum of 4 gives 5, while a stored maximum of 999 only adds the
            // message and leaves AV9EdIdiId at its incoming value.
            if ( A1209EdIdiId == 999 )
            {
               GX_msglist.addItem("No puede crear mas registros de idiomas");
            }
            else
            {
               AV9EdIdiId = (short)(A1209EdIdiId+1);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         /* End optimized group. */
         if ( AV12GXLvl5 == 0 )
         {
            // No row exists for this key, so numbering starts at 1.
            AV9EdIdiId = 1;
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
         P005K2_A81FunId = new int[1] ;
         // These one-element arrays are the row buffers, registered in this order; getResults
         // writes column 1 into the first and column 2 into the second.
         P005K2_A1209EdIdiId = new short[1] ;
         pr_default = new DataStoreProvider(context, new calcedidiid__default(),
            new Object[][] {
                new Object[] {
               P005K2_A81FunId, P005K2_A1209EdIdiId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV12GXLvl5 ;
      private short A1209EdIdiId ;
      private short AV9EdIdiId ;
      private int A81FunId ;
      private string scmdbuf ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private short aP1_EdIdiId ;
      private IDataStoreProvider pr_default ;
      private int[] P005K2_A81FunId ;
      private short[] P005K2_A1209EdIdiId ;
   }

   public class calcedidiid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 of this array is the cursor that pr_default.execute(0, ...) runs.
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built on first use and then shared by every
         // instance.
         if ( def == null )
         {
            Object[] prmP005K2;
            prmP005K2 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0)
            };
            // TOP 1 with ORDER BY EdIdiId DESC returns only the highest number for the key, read
            // with a NOLOCK hint.
            def= new CursorDef[] {
                new CursorDef("P005K2", "SELECT TOP 1 [FunId], [EdIdiId] FROM [EduIdiom] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [EdIdiId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005K2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      private static CursorDef[] def;
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is FunId and column 2 is EdIdiId, matching the SELECT list order.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
         }
      }

      public calcedidiid__default( )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }
   }

}
