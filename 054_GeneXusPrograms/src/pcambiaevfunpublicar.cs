/*
 * Sets the EvFunPubli flag of one EvResult row to the given boolean and commits the change. The
 * row is picked by EvId, EvOFunId, EvOCarId and EvRFunId together. execute copies its five
 * arguments into fields, initialize builds the data store provider over
 * pcambiaevfunpublicar__default, and executePrivate runs that helper's single UPDATE cursor before
 * cleanup commits and releases resources. Statement parameters are bound by position, so the value
 * array passed in executePrivate must keep the order: flag, EvId, EvOFunId, EvOCarId, EvRFunId.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Publishes or withdraws one form of an evaluation (EvResult's EvFunPubli), the per-row button of
   /// evresultwc.
   /// </summary>
   public class pcambiaevfunpublicar : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs standalone: it builds its own context and loads the data
      /// stores, so cleanup also closes the connections.
      /// </summary>
      public pcambiaevfunpublicar( )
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
      /// Used when called from another program: it shares the caller's context and connections, so
      /// IsMain is false and cleanup leaves the connections open.
      /// </summary>
      public pcambiaevfunpublicar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_EvId ,
                           int aP1_EvOFunId ,
                           short aP2_EvOCarId ,
                           int aP3_EvRFunId ,
                           bool aP4_EvFunPublicar )
      {
         this.AV8EvId = aP0_EvId;
         this.AV9EvOFunId = aP1_EvOFunId;
         this.AV10EvOCarId = aP2_EvOCarId;
         this.AV11EvRFunId = aP3_EvRFunId;
         this.AV12EvFunPublicar = aP4_EvFunPublicar;
         // initialize must run before executePrivate because it creates pr_default, which
         // executePrivate uses at once.
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Optimized UPDATE. */
         /* Using cursor P00EP2 */
         pr_default.execute(0, new Object[] {AV12EvFunPublicar, AV8EvId, AV9EvOFunId, AV10EvOCarId, AV11EvRFunId});
         pr_default.close(0);
         // Tells the default data store's smart cache that EvResult changed, so cached query
         // results for that table are not reused.
         dsDefault.SmartCacheProvider.SetUpdated("EvResult") ;
         /* End optimized UPDATE. */
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores( "pcambiaevfunpublicar",pr_default);
         CloseOpenCursors();
         // Only a standalone instance closes connections, because a shared context belongs to the
         // caller.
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
         pr_default = new DataStoreProvider(context, new pcambiaevfunpublicar__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10EvOCarId ;
      private int AV8EvId ;
      private int AV9EvOFunId ;
      private int AV11EvRFunId ;
      private bool AV12EvFunPublicar ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pcambiaevfunpublicar__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a single update cursor, and index 0 is the one executePrivate runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      /// <summary>
      /// def is static, so it is built once and reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EP2;
            prmP00EP2 = new Object[] {
            new ParDef("@EvFunPubli",GXType.Boolean,4,0) ,
            new ParDef("@AV8EvId",GXType.Int32,8,0) ,
            new ParDef("@AV9EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV10EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV11EvRFunId",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00EP2", "UPDATE [EvResult] SET [EvFunPubli]=@EvFunPubli  WHERE [EvId] = @AV8EvId and [EvOFunId] = @AV9EvOFunId and [EvOCarId] = @AV10EvOCarId and [EvRFunId] = @AV11EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EP2)
            };
         }
      }

      /// <summary>
      /// This is empty because the only cursor is an UPDATE, which returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
