/*
 * Reports whether any EvResult row exists for a given EvId. executePrivate opens cursor 0 through
 * pr_default, whose helper pgetevaluados__default defines the SELECT and copies each fetched row
 * into the one-element P00DF2 arrays. The loop sets the flag to true for each row until the cursor
 * status reaches 101, then closes the cursor and cleans up. initialize must run before
 * executePrivate because it builds those arrays and the provider. With no matching rows the flag
 * stays false.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using System;
using System.Data.Common;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Resources;

namespace GeneXus.Programs {
   public class pgetevaluados : GXProcedure
   {
      public pgetevaluados( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Both constructors look up the same three named data stores; the parameterless one first
         // loads the stores into its own new context.
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pgetevaluados( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_EvId ,
                           out bool aP1_HayEvaluados )
      {
         this.AV8EvId = aP0_EvId;
         this.AV9HayEvaluados = false ;
         initialize();
         executePrivate();
         aP1_HayEvaluados=this.AV9HayEvaluados;
      }

      public bool executeUdp( int aP0_EvId )
      {
         execute(aP0_EvId, out aP1_HayEvaluados);
         return AV9HayEvaluados ;
      }

      public void executeSubmit( int aP0_EvId ,
                                 out bool aP1_HayEvaluados )
      {
         pgetevaluados objpgetevaluados;
         objpgetevaluados = new pgetevaluados();
         objpgetevaluados.AV8EvId = aP0_EvId;
         objpgetevaluados.AV9HayEvaluados = false ;
         objpgetevaluados.context.SetSubmitInitialConfig(context);
         objpgetevaluados.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetevaluados);
         aP1_HayEvaluados=this.AV9HayEvaluados;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgetevaluados)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The flag is reset here as well, so the result depends only on this query even if the
         // field still held true from an earlier call on the same instance.
         this.AV9HayEvaluados = false ;
         /* Using cursor P00DF2 */
         pr_default.execute(0, new Object[] {AV8EvId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1265EvId = P00DF2_A1265EvId[0];
            A1459EvFunPubli = P00DF2_A1459EvFunPubli[0];
            A1273EvOFunId = P00DF2_A1273EvOFunId[0];
            A1277EvOCarId = P00DF2_A1277EvOCarId[0];
            A1274EvRFunId = P00DF2_A1274EvRFunId[0];
            // A single row is enough to make the answer true; for example, EvId 7 with three rows
            // sets the flag three times and returns true.
            this.AV9HayEvaluados = true ;
            pr_default.readNext(0);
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer holds one element because the provider refills slot [0] for every row.
         // Their order here must match buf[0] to buf[4] in getResults and the five SELECT columns,
         // or values land in the wrong arrays or fail the casts.
         P00DF2_A1265EvId = new int[1] ;
         P00DF2_A1459EvFunPubli = new bool[] {false} ;
         P00DF2_A1273EvOFunId = new int[1] ;
         P00DF2_A1277EvOCarId = new short[1] ;
         P00DF2_A1274EvRFunId = new int[1] ;
         pr_default = new DataStoreProvider(context, new pgetevaluados__default(),
            new Object[][] {
                new Object[] {
               P00DF2_A1265EvId, P00DF2_A1459EvFunPubli, P00DF2_A1273EvOFunId, P00DF2_A1277EvOCarId, P00DF2_A1274EvRFunId
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short A1277EvOCarId ;
      private int AV8EvId ;
      private int A1265EvId ;
      private int A1273EvOFunId ;
      private int A1274EvRFunId ;
      private string scmdbuf ;
      private bool AV9HayEvaluados ;
      private bool A1459EvFunPubli ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00DF2_A1265EvId ;
      private bool[] P00DF2_A1459EvFunPubli ;
      private int[] P00DF2_A1273EvOFunId ;
      private short[] P00DF2_A1277EvOCarId ;
      private int[] P00DF2_A1274EvRFunId ;
      private bool aP1_HayEvaluados ;
   }

   public class pgetevaluados__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so it is built once on first use and then shared by every instance.
         if ( def == null )
         {
            Object[] prmP00DF2;
            prmP00DF2 = new Object[] {
            new ParDef("@AV8EvId",GXType.Int32,8,0)
            };
            // The query filters on the EvId parameter and reads WITH (NOLOCK), so the check can
            // see rows that another transaction has not yet committed.
            def= new CursorDef[] {
                new CursorDef("P00DF2", "SELECT [EvId], [EvFunPubli], [EvOFunId], [EvOCarId], [EvRFunId] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @AV8EvId ORDER BY [EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DF2,100, GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Result columns are numbered from 1 and buffers from 0, so column n goes to
               // buf[n-1]; any cursor number other than 0 leaves the buffers untouched.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // Binding of the parameter values is left to the base class.
         base.setParameters(cursor, stmt, parms);
      }

   }

}
