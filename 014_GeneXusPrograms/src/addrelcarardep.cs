/*
 * Runs one insert-if-missing step on RelCarAr through the three cursors of
 * addrelcarardep__default. execute copies the ids in, and executePrivate probes for a matching row
 * with cursor 0. Only when no row matches does it read the largest RelCADId with cursor 1 and
 * insert with cursor 2. cleanup runs on every path, the early return included: it commits
 * pr_default, closes connections when the procedure owns its context, and ends the run. The
 * insert's outcome is reported through context.Gx_err and Gx_emsg, not through the parameters.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Makes sure that the relation of a position with an area and a department (RelCarAr) exists:
   /// an existing one is left as it is, else one is added with the next free RelCADId. Nothing is
   /// added while the position, the area or the department is not given (0).
   /// </summary>
   public class addrelcarardep : GXProcedure
   {
      /// <summary>
      /// Stand-alone use: makes and loads its own context, so IsMain is true and cleanup closes its
      /// connections.
      /// </summary>
      public addrelcarardep( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Takes the data-store handles from the caller's context; IsMain false keeps that context's
      /// connections open.
      /// </summary>
      public addrelcarardep( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The three ids are passed by ref but are not changed, so the caller gets back the values it
      /// passed.
      /// </summary>
      public void execute( ref short aP0_FunCarId ,
                           ref short aP1_AreaIdRel ,
                           ref short aP2_DeptoIdRel )
      {
         this.AV8FunCarId = aP0_FunCarId;
         this.AV9AreaIdRel = aP1_AreaIdRel;
         this.AV10DeptoIdRel = aP2_DeptoIdRel;
         initialize();
         executePrivate();
         aP0_FunCarId=this.AV8FunCarId;
         aP1_AreaIdRel=this.AV9AreaIdRel;
         aP2_DeptoIdRel=this.AV10DeptoIdRel;
      }

      void executePrivate( )
      {
         // A 0 in any id means it is not given; the run still ends through cleanup, which commits
         // with no change made here.
         if ( ( AV8FunCarId == 0 ) || ( AV9AreaIdRel == 0 ) || ( AV10DeptoIdRel == 0 ) )
         {
            cleanup();
            return;
         }
         AV11HayRelacion = false;
         /* Using cursor P00AR2 */
         pr_default.execute(0, new Object[] {AV8FunCarId, AV9AreaIdRel, AV10DeptoIdRel});
         // Status 101 means no row. The loop body runs at most once and stops at the first match,
         // so AV11HayRelacion true means the triple already exists.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1483RelCADId = P00AR2_A1483RelCADId[0];
            AV11HayRelacion = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         if ( ! AV11HayRelacion )
         {
            /* Using cursor P00AR3 */
            pr_default.execute(1);
            // If the MAX cursor yields no row, 0 is kept and the new id is 1; otherwise the new id
            // is one more than the largest, so with ids up to 41 the new row gets 42.
            AV12RelCADId = 0;
            if ( (pr_default.getStatus(1) != 101) )
            {
               AV12RelCADId = P00AR3_A1483RelCADId[0];
            }
            pr_default.close(1);
            A1483RelCADId = (long)(AV12RelCADId+1);
            // Copies the inputs into the row fields sent as @CarIdRel, @AreaIdRel and @DeptoIdRel
            // after @RelCADId.
            A1486CarIdRel = AV8FunCarId;
            A1485AreaIdRel = AV9AreaIdRel;
            A1484DeptoIdRel = AV10DeptoIdRel;
            /*
               INSERT RECORD ON TABLE RelCarAr
            */
            pr_default.execute(2, new Object[] {A1483RelCADId, A1486CarIdRel, A1485AreaIdRel, A1484DeptoIdRel});
            pr_default.close(2);
            // Tells the Default store's smart cache that RelCarAr was written; this runs before
            // the status check, whether or not the insert succeeded.
            dsDefault.SmartCacheProvider.SetUpdated("RelCarAr") ;
            // Status 1 from the insert is taken as failure: the error code becomes 1 with the
            // "GXM_noupdate" message, and any other status clears both.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      /// <summary>
      /// Commits pr_default under the name "addrelcarardep" before closing anything, with a
      /// caller's context as well.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("addrelcarardep",pr_default);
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

      /// <summary>
      /// The two long arrays are the one-slot buffers of cursors 0 and 1; the insert cursor gets an
      /// empty buffer list because it returns no row.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         Gx_emsg = "";
         P00AR2_A1483RelCADId = new long[1] ;
         P00AR3_A1483RelCADId = new long[1] ;
         pr_default = new DataStoreProvider(context, new addrelcarardep__default(),
            new Object[][] {
                new Object[] {
               P00AR2_A1483RelCADId
               }
               , new Object[] {
               P00AR3_A1483RelCADId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8FunCarId ;
      private short AV9AreaIdRel ;
      private short AV10DeptoIdRel ;
      private short A1486CarIdRel ;
      private short A1485AreaIdRel ;
      private short A1484DeptoIdRel ;
      private long A1483RelCADId ;
      private long AV12RelCADId ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private bool AV11HayRelacion ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00AR2_A1483RelCADId ;
      private long[] P00AR3_A1483RelCADId ;
   }

   /// <summary>
   /// Holds the SQL and parameters of the three cursors and copies fetched rows into the buffers
   /// bound in initialize.
   /// </summary>
   public class addrelcarardep__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursors 0 and 1 read and are ForEachCursors; cursor 2 writes and is an UpdateCursor, which
      /// is why getResults has no case for it.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Shared by all instances and filled on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00AR2;
          prmP00AR2 = new Object[] {
          new ParDef("@CarIdRel",GXType.Int16,4,0) ,
          new ParDef("@AreaIdRel",GXType.Int16,4,0) ,
          new ParDef("@DeptoIdRel",GXType.Int16,4,0)
          };
          Object[] prmP00AR3;
          prmP00AR3 = new Object[] {
          };
          Object[] prmP00AR4;
          // RelCADId goes in as a Decimal of 10 digits, the other ids as Int16 of 4, in the column
          // order of the INSERT.
          prmP00AR4 = new Object[] {
          new ParDef("@RelCADId",GXType.Decimal,10,0) ,
          new ParDef("@CarIdRel",GXType.Int16,4,0) ,
          new ParDef("@AreaIdRel",GXType.Int16,4,0) ,
          new ParDef("@DeptoIdRel",GXType.Int16,4,0)
          };
          // Cursor 0 reads without locks and takes only the first match; cursor 1 reads
          // MAX(RelCADId) over the whole table with no filter.
          def= new CursorDef[] {
              new CursorDef("P00AR2", "SELECT TOP 1 [RelCADId] FROM [RelCarAr] WITH (NOLOCK) WHERE [CarIdRel] = @CarIdRel and [AreaIdRel] = @AreaIdRel and [DeptoIdRel] = @DeptoIdRel ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AR2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00AR3", "SELECT MAX([RelCADId]) FROM [RelCarAr] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AR3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00AR4", "INSERT INTO [RelCarAr]([RelCADId], [CarIdRel], [AreaIdRel], [DeptoIdRel]) VALUES(@RelCADId, @CarIdRel, @AreaIdRel, @DeptoIdRel)", GxErrorMask.GX_NOMASK,prmP00AR4)
          };
       }
    }

    /// <summary>
    /// Both read cases copy one long from column 1 into buf[0].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                return;
       }
    }

 }

}
