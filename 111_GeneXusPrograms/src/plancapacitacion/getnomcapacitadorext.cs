/*
 * Looks up the description stored for a given CapaId in the CapaExt table and returns it in
 * CapaDesc. executePrivate opens the P00DY2 cursor with the id, copies the first matching row's
 * description, and closes the cursor. When no row matches, CapaDesc keeps whatever value came in.
 * The nested helper class defines the parameterised SELECT statement and maps its two columns into
 * the result arrays that initialize registers with the provider.
 */
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.CDataStore;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion {
   public class getnomcapacitadorext : GXProcedure
   {
      public getnomcapacitadorext( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public getnomcapacitadorext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// CapaDesc is passed by ref because it doubles as the fallback value when the id has no row.
      /// </summary>
      public void execute( ref int aP0_CapaId ,
                           ref string aP1_CapaDesc )
      {
         this.A1498CapaId = aP0_CapaId;
         this.AV8CapaDesc = aP1_CapaDesc;
         initialize();
         executePrivate();
         aP0_CapaId=this.A1498CapaId;
         aP1_CapaDesc=this.AV8CapaDesc;
      }

      /// <summary>
      /// Passes the aP1_CapaDesc field as the incoming description, so its current value is what
      /// comes back when no row is found.
      /// </summary>
      public string executeUdp( ref int aP0_CapaId )
      {
         execute(ref aP0_CapaId, ref aP1_CapaDesc);
         return AV8CapaDesc ;
      }

      /// <summary>
      /// Queues the lookup on a new instance on the thread pool. The ref values are copied back
      /// from this instance's fields, not from the queued lookup's result.
      /// </summary>
      public void executeSubmit( ref int aP0_CapaId ,
                                 ref string aP1_CapaDesc )
      {
         getnomcapacitadorext executePrivateObject;
         executePrivateObject = new getnomcapacitadorext();
         executePrivateObject.A1498CapaId = aP0_CapaId;
         executePrivateObject.AV8CapaDesc = aP1_CapaDesc;
         executePrivateObject.context.SetSubmitInitialConfig(context);
         executePrivateObject.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)executePrivateObject);
         aP0_CapaId=this.A1498CapaId;
         aP1_CapaDesc=this.AV8CapaDesc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getnomcapacitadorext)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00DY2 */
         pr_default.execute(0, new Object[] {A1498CapaId});
         // The loop runs until the cursor reports status 101, and the break leaves it after the
         // first row. Because the query filters and orders by CapaId, that row is the match for
         // the id, if one exists.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1499CapaDesc = P00DY2_A1499CapaDesc[0];
            AV8CapaDesc = A1499CapaDesc;
            if (true) break;
            /* Exiting from a For First loop. */
         }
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
         P00DY2_A1498CapaId = new int[1] ;
         P00DY2_A1499CapaDesc = new string[] {""} ;
         A1499CapaDesc = "";
         // The provider fills the P00DY2 arrays in the order registered here: the id into slot 0
         // and the description into slot 1, matching getResults.
         pr_default = new DataStoreProvider(context, new getnomcapacitadorext__default(),
            new Object[][] {
                new Object[] {
               P00DY2_A1498CapaId, P00DY2_A1499CapaDesc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int A1498CapaId ;
      private string AV8CapaDesc ;
      private string scmdbuf ;
      private string A1499CapaDesc ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private int aP0_CapaId ;
      private string aP1_CapaDesc ;
      private IDataStoreProvider pr_default ;
      private int[] P00DY2_A1498CapaId ;
      private string[] P00DY2_A1499CapaDesc ;
   }

   public class getnomcapacitadorext__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor list once per call to getCursors. Cursor 0 is a ForEachCursor over the
      /// P00DY2 definition.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// The definitions are held in a static field and built only on the first call, while def is
      /// null. All instances share them after that.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00DY2;
          prmP00DY2 = new Object[] {
          new ParDef("@CapaId",GXType.Int32,9,0)
          };
          // Reads with NOLOCK and binds @CapaId as a 32-bit integer with a precision of 9.
          def= new CursorDef[] {
              new CursorDef("P00DY2", "SELECT [CapaId], [CapaDesc] FROM [CapaExt] WITH (NOLOCK) WHERE [CapaId] = @CapaId ORDER BY [CapaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DY2,1,GxCacheFrequency.OFF,false,true),
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes into the id buffer, and column 2 is read with a length of 50 into
               // the description buffer.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Parameters are bound by the base class from the ParDef list in the cursor definition.
         base.setParameters(cursor, stmt, parms);
         return;
      }
   }

}
