/*
 * Computes the next EdId for a given FunId: it reads the highest EdId stored for that FunId in
 * table Educacio and returns it plus one, or 1 when there are no rows. The SQL is defined in
 * calcedid__default, whose single cursor P005E2 fetches the top row ordered by EdId descending.
 * initialize binds that definition to pr_default along with one-element buffer arrays that
 * getResults fills. execute takes FunId, takes EdId by reference, runs initialize and then
 * executePrivate, and hands back AV8EdId. When the highest value is 999999, no new number is
 * produced and a message is queued instead.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class calcedid : GXProcedure
   {
      /// <summary>
      /// Runs on its own with a new context, and also looks up the three named data stores from it.
      /// </summary>
      public calcedid( )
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
      /// Shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public calcedid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_FunId ,
                           ref int aP1_EdId )
      {
         this.A81FunId = aP0_FunId;
         this.AV8EdId = aP1_EdId;
         initialize();
         executePrivate();
         aP1_EdId=this.AV8EdId;
      }

      public int executeUdp( int aP0_FunId )
      {
         execute(aP0_FunId, ref aP1_EdId);
         return AV8EdId ;
      }

      public void executeSubmit( int aP0_FunId ,
                                 ref int aP1_EdId )
      {
         calcedid objcalcedid;
         objcalcedid = new calcedid();
         objcalcedid.A81FunId = aP0_FunId;
         objcalcedid.AV8EdId = aP1_EdId;
         objcalcedid.context.SetSubmitInitialConfig(context);
         objcalcedid.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcalcedid);
         aP1_EdId=this.AV8EdId;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((calcedid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Set to 1 once the cursor yields a row; a 0 here later means this FunId has no rows.
         AV11GXLvl5 = 0;
         /* Using cursor P005E2 */
         pr_default.execute(0, new Object[] {A81FunId});
         // Status 101 means no more rows. The query returns at most one row and the loop ends with
         // break, so the body runs once at most.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1182EdId = P005E2_A1182EdId[0];
            AV11GXLvl5 = 1;
            // At the ceiling, AV8EdId keeps the value the caller passed in. Otherwise, for
            // example, a highest EdId of 41 gives 42.
            if ( (A1182EdId==999999) )
            {
               GX_msglist.addItem("No puede crear mas registros de educación");
            }
            else
            {
               AV8EdId = (int)(A1182EdId+1);
            }
            break;
         }
         pr_default.close(0);
         // With no rows for this FunId, numbering starts at 1.
         if ( AV11GXLvl5 == 0 )
         {
            AV8EdId = 1;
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
         // Each array has one slot because each fetch reads one row. Their order matches the buf
         // indexes used in getResults.
         P005E2_A81FunId = new int[1] ;
         P005E2_A1182EdId = new int[1] ;
         // Cursor 0 of pr_default is def[0], the P005E2 definition, fed by the buffer set listed
         // here.
         this.pr_default = new DataStoreProvider(context, new calcedid__default(),
            new Object[][] {
                new Object[] {
               P005E2_A81FunId, P005E2_A1182EdId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV11GXLvl5 ;
      private int A81FunId ;
      private int AV8EdId ;
      private int A1182EdId ;
      private String scmdbuf ;
      private IGxDataStore dsTELLAVIO_MASTER;
      private IGxDataStore dsMaster;
      private IGxDataStore dsDefault;
      private int aP1_EdId ;
      private IDataStoreProvider pr_default ;
      private int[] P005E2_A81FunId ;
      private int[] P005E2_A1182EdId ;
   }

   /// <summary>
   /// Holds the SQL definition and row-mapping for the cursor used by calcedid.
   /// </summary>
   public class calcedid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and shared by every
      /// instance afterward.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005E2;
            prmP005E2 = new Object[] {
            new ParDef("@FunId", GXType.Int32,9,0)
            };
            // @FunId is bound from the object array passed to pr_default.execute. TOP 1 with
            // descending EdId yields the current maximum.
            def= new CursorDef[] {
                new CursorDef("P005E2", "SELECT TOP 1 [FunId], [EdId] FROM [Educacio] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [EdId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005E2, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Selected columns 1 and 2 (FunId, EdId) go into buf[0] and buf[1], the P005E2
               // arrays.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }

   }

}
