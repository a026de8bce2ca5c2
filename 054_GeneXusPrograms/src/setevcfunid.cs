/*
 * Sets the EVCFunId and EvPermEdic columns of the EvResult rows that match the evaluation, the
 * evaluated employee and position, and the EvRFunId given. execute copies the six arguments into
 * fields, and initialize builds a provider with one update cursor and no result buffers.
 * executePrivate runs that UPDATE once, marks EvResult as changed in the default store's smart
 * cache and calls cleanup. cleanup commits under the name "setevcfunid" and closes the connections
 * when this object owns them. execute returns nothing, and no row is read back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Changes the co-evaluator of one form of an evaluation (EvResult's EVCFunId) and whether the
   /// co-evaluator may edit it (EvPermEdic), the change that evresultwc's refresh applies.
   /// </summary>
   public class setevcfunid : GXProcedure
   {
      /// <summary>
      /// Stand-alone use: a new context owned by this object, so cleanup also closes its
      /// connections.
      /// </summary>
      public setevcfunid( )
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
      /// Use from another program: the caller's context and connections are shared and left open.
      /// </summary>
      public setevcfunid( IGxContext context )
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
                           int aP4_EvCFunId ,
                           string aP5_PermisoEdicion )
      {
         this.AV8EvId = aP0_EvId;
         this.AV9EvOFunId = aP1_EvOFunId;
         this.AV10EvOCarId = aP2_EvOCarId;
         this.AV11EvRFunId = aP3_EvRFunId;
         this.AV12EvCFunId = aP4_EvCFunId;
         this.AV13PermisoEdicion = aP5_PermisoEdicion;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Optimized UPDATE. */
         /* Using cursor P00ES2 */
         pr_default.execute(0, new Object[] {AV12EvCFunId, AV13PermisoEdicion, AV8EvId, AV9EvOFunId, AV10EvOCarId, AV11EvRFunId});
         pr_default.close(0);
         // Tells the default store's smart cache that EvResult has changed, so that cached data
         // for that table is not taken as current after this update.
         dsDefault.SmartCacheProvider.SetUpdated("EvResult") ;
         /* End optimized UPDATE. */
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs before the cursors and connections are closed; without it this
         // procedure would leave the update uncommitted.
         context.CommitDataStores( "setevcfunid",pr_default);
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
         AV13PermisoEdicion = "";
         // The empty buffer list matches a cursor that only writes, so getResults below has
         // nothing to fill.
         pr_default = new DataStoreProvider(context, new setevcfunid__default(),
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
      private int AV12EvCFunId ;
      private string AV13PermisoEdicion ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class setevcfunid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00ES2;
            // The parameter order must follow the placeholders of the SQL: first the two new
            // values, then the four key columns. This is the order in which executePrivate passes
            // AV12, AV13, AV8, AV9, AV10 and AV11. EvPermEdic takes one character.
            prmP00ES2 = new Object[] {
            new ParDef("@EVCFunId",GXType.Int32,9,0) ,
            new ParDef("@EvPermEdic",GXType.Char,1,0) ,
            new ParDef("@AV8EvId",GXType.Int32,8,0) ,
            new ParDef("@AV9EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV10EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV11EvRFunId",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00ES2", "UPDATE [EvResult] SET [EVCFunId]=@EVCFunId, [EvPermEdic]=@EvPermEdic  WHERE [EvId] = @AV8EvId and [EvOFunId] = @AV9EvOFunId and [EvOCarId] = @AV10EvOCarId and [EvRFunId] = @AV11EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ES2)
            };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an update and has no result set.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
