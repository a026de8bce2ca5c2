/*
 * Sets the CapaLinAsi column of one CapaLi2 row, chosen by CapaCabId, CapaLinId and CapaIdRCD, to
 * the boolean passed in, using a single UPDATE with no read first. execute stores the four ref
 * arguments in fields. initialize builds pr_default over grabaasistencia__default, whose cursor 0
 * is that UPDATE. executePrivate runs it, flags CapaLi2 in the Default store's smart cache and
 * calls cleanup, which commits. initialize has to run before executePrivate, because pr_default is
 * only created there.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// Writes the attendance of one person (CapaIdRCD) of a training line, as capal_d's Enter
   /// passes it for each row of its grid.
   /// </summary>
   public class grabaasistencia : GXProcedure
   {
      public grabaasistencia( )
      {
         // Built without a context, the procedure makes and loads its own stores and sets IsMain,
         // so cleanup also closes the connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public grabaasistencia( IGxContext context )
      {
         // With the caller's context IsMain is false, so cleanup commits on that shared context
         // but leaves its connections open.
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref long aP0_CapaCabId ,
                           ref long aP1_CapaLinId ,
                           ref long aP2_CapaIdRCD ,
                           ref bool aP3_CapaLinAsist )
      {
         this.AV8CapaCabId = aP0_CapaCabId;
         this.AV9CapaLinId = aP1_CapaLinId;
         this.AV10CapaIdRCD = aP2_CapaIdRCD;
         this.AV11CapaLinAsist = aP3_CapaLinAsist;
         initialize();
         executePrivate();
         // The ref arguments are handed back as they came in, since nothing in executePrivate
         // changes them.
         aP0_CapaCabId = this.AV8CapaCabId;
         aP1_CapaLinId = this.AV9CapaLinId;
         aP2_CapaIdRCD = this.AV10CapaIdRCD;
         aP3_CapaLinAsist = this.AV11CapaLinAsist;
      }

      void executePrivate( )
      {
         // The null flag is false, so the column gets the boolean itself and not NULL; flag and
         // value travel as the first two array items, matching the nullable @CapaLinAsi parameter.
         n1534CapaLinAsi = false;
         A1534CapaLinAsi = AV11CapaLinAsist;
         /* Using cursor P00GA2 */
         pr_default.execute(0, new Object[] {n1534CapaLinAsi, A1534CapaLinAsi, AV8CapaCabId, AV9CapaLinId, AV10CapaIdRCD});
         pr_default.close(0);
         // Marks CapaLi2 as updated in the smart cache, so cached query results on that table are
         // not reused after this change.
         dsDefault.SmartCacheProvider.SetUpdated("CapaLi2");
         cleanup();
      }

      public override void cleanup( )
      {
         this.context.CommitDataStores("plancapacitacion.grabaasistencia",pr_default);
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // The empty result buffer fits a cursor that is an UPDATE and returns no columns.
         pr_default = new DataStoreProvider(context, new grabaasistencia__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private long AV8CapaCabId ;
      private long AV9CapaLinId ;
      private long AV10CapaIdRCD ;
      private bool AV11CapaLinAsist ;
      private bool A1534CapaLinAsi ;
      private bool n1534CapaLinAsi ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class grabaasistencia__default : DataStoreHelperBase, IDataStoreHelper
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
       // def is static and is built on first use, so every instance shares one set of cursor
       // definitions.
       if ( def == null )
       {
          Object[] prmP00GA2;
          // The four ParDefs take the five values passed by executePrivate: the null flag and the
          // value feed @CapaLinAsi, then come the three keys, each sent as a 10-digit decimal with
          // no fraction.
          prmP00GA2 = new Object[] {
          new ParDef("@CapaLinAsi",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("@AV8CapaCabId",GXType.Decimal,10,0) ,
          new ParDef("@AV9CapaLinId",GXType.Decimal,10,0) ,
          new ParDef("@AV10CapaIdRCD",GXType.Decimal,10,0)
          };
          def= new CursorDef[] {
              new CursorDef("P00GA2", "UPDATE [CapaLi2] SET [CapaLinAsi]=@CapaLinAsi  WHERE [CapaCabId] = @AV8CapaCabId and [CapaLinId] = @AV9CapaLinId and [CapaIdRCD] = @AV10CapaIdRCD", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GA2)
          };
       }
    }

    /// <summary>
    /// Left empty because the UPDATE reads back no rows, so there is nothing to copy into buf.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}
