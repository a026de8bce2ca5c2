/*
 * Works out how far a form's competence results have been entered. execute copies its arguments
 * into fields, and executePrivate then asks obtcocafecvig for the in-force date. It runs cursor
 * P00CE2 once, counting its rows and the rows with a joined result, and turns the two counts into
 * the state returned through aP7_estado. The cursor's parameters must be passed in the order
 * prmP00CE2 declares them. The result buffers built in initialize must follow the column order
 * that getResults writes.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The state of a form evaluated by competences (method 2), for cuentaevaluados: 0 when none of
   /// the position's competences (those in force at the evaluation's start, obtcocafecvig, for the
   /// person's area and department) has a result in EvResulC, 2 when all have one, 1 otherwise.
   /// </summary>
   public class coestadopuntaje : GXProcedure
   {
      /// <summary>
      /// Runs as the main program: it builds and owns its own context and data stores, and cleanup
      /// closes them because IsMain is true.
      /// </summary>
      public coestadopuntaje( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Runs inside a caller's context with IsMain false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public coestadopuntaje( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_CarId ,
                           DateTime aP1_EvFecIni ,
                           int aP2_EvId ,
                           int aP3_EvOFunId ,
                           int aP4_EvRFunId ,
                           short aP5_DCArId ,
                           short aP6_DCDepId ,
                           out short aP7_estado )
      {
         this.AV8CarId = aP0_CarId;
         this.AV9EvFecIni = aP1_EvFecIni;
         this.AV10EvId = aP2_EvId;
         this.AV11EvOFunId = aP3_EvOFunId;
         this.AV12EvRFunId = aP4_EvRFunId;
         this.AV13DCArId = aP5_DCArId;
         this.AV14DCDepId = aP6_DCDepId;
         // estado starts at 0 before initialize and executePrivate run. executePrivate always sets
         // it again in one of its three branches.
         this.AV15estado = 0 ;
         initialize();
         executePrivate();
         aP7_estado=this.AV15estado;
      }

      void executePrivate( )
      {
         AV16CoCaFecVig = DateTime.MinValue;
         // The in-force date fixes which set of the position's competences is counted, since the
         // cursor compares CoCaFecVig with it by equality.
         new obtcocafecvig(context ).execute(  AV8CarId,  AV9EvFecIni,  AV13DCArId,  AV14DCDepId, out  AV16CoCaFecVig) ;
         AV17total = 0;
         AV18evaluadas = 0;
         /* Using cursor P00CE2 */
         pr_default.execute(0, new Object[] {AV10EvId, AV11EvOFunId, AV12EvRFunId, AV8CarId, AV16CoCaFecVig, AV13DCArId, AV14DCDepId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1253CoCId = P00CE2_A1253CoCId[0];
            // Only whether the joined EvId is null is used. The left join yields null when
            // EvResulC has no row for this competence with this evaluation, evaluated person,
            // position and evaluator.
            n1265EvId = P00CE2_n1265EvId[0];
            AV17total = (short)(AV17total+1);
            if ( ! n1265EvId )
            {
               AV18evaluadas = (short)(AV18evaluadas+1);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Example: 5 competences with 3 results give 1, with 5 results give 2, and with none give
         // 0. With no competence rows at all, both counts stay 0 and the state is 0.
         if ( AV18evaluadas == 0 )
         {
            AV15estado = 0;
         }
         else if ( AV18evaluadas < AV17total )
         {
            AV15estado = 1;
         }
         else
         {
            AV15estado = 2;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance owns its context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV16CoCaFecVig = DateTime.MinValue;
         P00CE2_A1253CoCId = new int[1] ;
         P00CE2_A1265EvId = new int[1] ;
         P00CE2_n1265EvId = new bool[] {false} ;
         // The three buffers are handed to the provider in the same order that getResults fills
         // buf[0] to buf[2]. Each holds one value, which every row read overwrites.
         pr_default = new DataStoreProvider(context, new coestadopuntaje__default(),
            new Object[][] {
                new Object[] {
               P00CE2_A1253CoCId, P00CE2_A1265EvId, P00CE2_n1265EvId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8CarId ;
      private short AV13DCArId ;
      private short AV14DCDepId ;
      private short AV15estado ;
      private short AV17total ;
      private short AV18evaluadas ;
      private int AV10EvId ;
      private int AV11EvOFunId ;
      private int AV12EvRFunId ;
      private int A1253CoCId ;
      private bool n1265EvId ;
      private DateTime AV9EvFecIni ;
      private DateTime AV16CoCaFecVig ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00CE2_A1253CoCId ;
      private int[] P00CE2_A1265EvId ;
      private bool[] P00CE2_n1265EvId ;
   }

   /// <summary>P00CE2: the position's competences with the form's result of each, if any.</summary>
   public class coestadopuntaje__default : DataStoreHelperBase, IDataStoreHelper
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
       // def is static, so the definition is built once and shared by every instance.
       if ( def == null )
       {
          Object[] prmP00CE2;
          // This list follows, one for one, the values executePrivate passes to
          // pr_default.execute, so a change to one needs the same change to the other.
          prmP00CE2 = new Object[] {
          new ParDef("@AV10EvId",GXType.Int32,8,0) ,
          new ParDef("@AV11EvOFunId",GXType.Int32,9,0) ,
          new ParDef("@AV12EvRFunId",GXType.Int32,9,0) ,
          new ParDef("@AV8CarId",GXType.Int16,4,0) ,
          new ParDef("@AV16CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@AV13DCArId",GXType.Int16,4,0) ,
          new ParDef("@AV14DCDepId",GXType.Int16,4,0)
          };
          def= new CursorDef[] {
              new CursorDef("P00CE2", "SELECT T1.[CoCId], T2.[EvId] FROM ([CoCargo] T1 WITH (NOLOCK) LEFT JOIN [EvResulC] T2 WITH (NOLOCK) ON T2.[EvId] = @AV10EvId and T2.[EvOFunId] = @AV11EvOFunId and T2.[EvOCarId] = T1.[CarId] and T2.[EvRFunId] = @AV12EvRFunId and T2.[CoCId] = T1.[CoCId]) WHERE T1.[CarId] = @AV8CarId and T1.[CoCaFecVig] = @AV16CoCaFecVig and T1.[DCArId] = @AV13DCArId and T1.[DCDepId] = @AV14DCDepId ORDER BY T1.[CoCaOrden] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE2,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }

 }

}
