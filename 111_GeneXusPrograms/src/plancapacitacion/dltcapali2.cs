/*
 * Deletes the CapaLi2 rows whose CapaCabId and CapaLinId match the two arguments, using a single
 * DELETE statement. execute copies the keys into fields, and initialize builds the data-store
 * provider around dltcapali2__default. executePrivate then runs and closes cursor 0 and flags
 * CapaLi2 as changed in the smart cache. Finally, cleanup commits the work before closing
 * anything. The ref arguments are copied back unchanged.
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
   public class dltcapali2 : GXProcedure
   {
      public dltcapali2( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public dltcapali2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref long aP0_CapaCabId ,
                           ref long aP1_CapaLinId )
      {
         this.AV8CapaCabId = aP0_CapaCabId;
         this.AV9CapaLinId = aP1_CapaLinId;
         initialize();
         executePrivate();
         aP0_CapaCabId=this.AV8CapaCabId;
         aP1_CapaLinId=this.AV9CapaLinId;
      }

      public long executeUdp( ref long aP0_CapaCabId )
      {
         execute(ref aP0_CapaCabId, ref aP1_CapaLinId);
         return AV9CapaLinId ;
      }

      /// <summary>
      /// Queues the delete on a thread-pool thread, using a new instance whose context is
      /// configured from this one, and returns without waiting. The ref values are copied from this
      /// instance.
      /// </summary>
      public void executeSubmit( ref long aP0_CapaCabId ,
                                 ref long aP1_CapaLinId )
      {
         dltcapali2 objdltcapali2;
         objdltcapali2 = new dltcapali2();
         objdltcapali2.AV8CapaCabId = aP0_CapaCabId;
         objdltcapali2.AV9CapaLinId = aP1_CapaLinId;
         objdltcapali2.context.SetSubmitInitialConfig(context);
         objdltcapali2.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objdltcapali2);
         aP0_CapaCabId=this.AV8CapaCabId;
         aP1_CapaLinId=this.AV9CapaLinId;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dltcapali2)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00E32 */
         pr_default.execute(0, new Object[] {AV8CapaCabId, AV9CapaLinId});
         pr_default.close(0);
         // Marks CapaLi2 as updated so that cached reads of that table are not served from before
         // the delete.
         dsDefault.SmartCacheProvider.SetUpdated("CapaLi2") ;
         /* End optimized DELETE. */
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit comes first so the delete is committed before a standalone instance closes
         // its connections.
         this.context.CommitDataStores("plancapacitacion.dltcapali2",pr_default);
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
         // The inner buffer array is empty because the only cursor returns no rows.
         pr_default = new DataStoreProvider(context, new dltcapali2__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV8CapaCabId ;
      private long AV9CapaLinId ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private long aP0_CapaCabId ;
      private long aP1_CapaLinId ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Statement definitions for the delete: one UpdateCursor at index 0.
   /// </summary>
   public class dltcapali2__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors()
      {
         cursorDefinitions();
         ICursor[] cursors = new ICursor[] {
          new UpdateCursor(def[0])
       };
       return cursors;
     }

     private void cursorDefinitions( )
     {
        // Built once and kept in a static array shared by all instances.
        if ( def == null )
        {
           Object[] prmP00E32;
           prmP00E32 = new Object[] {
           new ParDef("@AV8CapaCabId",GXType.Decimal,10,0) ,
           new ParDef("@AV9CapaLinId",GXType.Decimal,10,0)
           };
           def= new CursorDef[] {
               new CursorDef("P00E32", "DELETE FROM [CapaLi2]  WHERE [CapaCabId] = @AV8CapaCabId and [CapaLinId] = @AV9CapaLinId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00E32)
           };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        // The switch is empty because the DELETE returns no rows, so there is nothing to copy.
        switch ( cursor )
        {
        }
     }

  }

}
