/*
 * Returns one stored amount for an employee and a position. executePrivate runs a single-row query
 * on CargosFu, keyed by employee and position and limited to rows without an end date, and copies
 * that row's FunImp1 into the out amount. The two key arguments and the four remuneration and
 * basic arguments pass through ref unchanged. The error output always comes back empty. initialize
 * links the helper's result mapping to the one-element buffers that executePrivate reads.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The salary that the receipts show for an employee's position: the amount (FunImp1) of the
   /// employee's employment in that position that has not ended (CargosFu), the first by number;
   /// none gives 0. No part holds it: written from cargarclavescontratos' call. The remuneration
   /// and basic settings (Contratos/Remun1, Remun2, Basico1, Basico2) that it is given name the
   /// payroll's concepts, which no part holds: they are passed back unread.
   /// </summary>
   public class psuelrecibos : GXProcedure
   {
      /// <summary>
      /// Builds its own context, so cleanup closes the connections.
      /// </summary>
      public psuelrecibos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context, which stays open after the run.
      /// </summary>
      public psuelrecibos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref int aP0_FunId ,
                           ref short aP1_FunCarId ,
                           ref string aP2_Remun1 ,
                           ref string aP3_Remun2 ,
                           ref short aP4_BasId1 ,
                           ref short aP5_BasId2 ,
                           out decimal aP6_FunImp1 ,
                           out string aP7_Error )
      {
         this.AV8FunId = aP0_FunId;
         this.AV9FunCarId = aP1_FunCarId;
         this.AV10Remun1 = aP2_Remun1;
         this.AV11Remun2 = aP3_Remun2;
         this.AV12BasId1 = aP4_BasId1;
         this.AV13BasId2 = aP5_BasId2;
         // The out values start as 0 and empty, and nothing later sets the error text.
         this.AV14FunImp1 = 0 ;
         this.AV15Error = "" ;
         initialize();
         executePrivate();
         aP0_FunId=this.AV8FunId;
         aP1_FunCarId=this.AV9FunCarId;
         aP2_Remun1=this.AV10Remun1;
         aP3_Remun2=this.AV11Remun2;
         aP4_BasId1=this.AV12BasId1;
         aP5_BasId2=this.AV13BasId2;
         aP6_FunImp1=this.AV14FunImp1;
         aP7_Error=this.AV15Error;
      }

      void executePrivate( )
      {
         // Reset here so that a lookup with no matching row yields 0.
         AV14FunImp1 = 0;
         /* Using cursor P00SR2 */
         pr_default.execute(0, new Object[] {AV8FunId, AV9FunCarId});
         // TOP 1 together with the break allows at most one pass through the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // FunId and FunAL are loaded, but only the amount is used.
            A81FunId = P00SR2_A81FunId[0];
            A82FunAL = P00SR2_A82FunAL[0];
            A133FunImp1 = P00SR2_A133FunImp1[0];
            AV14FunImp1 = A133FunImp1;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // cleanup closes connections only for a standalone run.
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
         // Buffers that getResults fills in column order: FunId, FunAL, FunImp1.
         P00SR2_A81FunId = new int[1] ;
         P00SR2_A82FunAL = new short[1] ;
         P00SR2_A133FunImp1 = new decimal[1] ;
         pr_default = new DataStoreProvider(context, new psuelrecibos__default(),
            new Object[][] {
                new Object[] {
               P00SR2_A81FunId, P00SR2_A82FunAL, P00SR2_A133FunImp1
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9FunCarId ;
      private short AV12BasId1 ;
      private short AV13BasId2 ;
      private short A82FunAL ;
      private int AV8FunId ;
      private int A81FunId ;
      private decimal AV14FunImp1 ;
      private decimal A133FunImp1 ;
      private string AV10Remun1 ;
      private string AV11Remun2 ;
      private string AV15Error ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00SR2_A81FunId ;
      private short[] P00SR2_A82FunAL ;
      private decimal[] P00SR2_A133FunImp1 ;
   }

   /// <summary>
   /// Holds the query and the column mapping for psuelrecibos' single cursor.
   /// </summary>
   public class psuelrecibos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Built once and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00SR2;
          prmP00SR2 = new Object[] {
          new ParDef("@AV8FunId",GXType.Int32,9,0) ,
          new ParDef("@AV9FunCarId",GXType.Int16,4,0)
          };
          // A row counts as open when FunFecBaja is NULL or equals 1753-01-01. FunId is fixed by
          // the filter, so the ORDER BY picks the lowest FunAL: with open rows at FunAL 2 and 5,
          // the amount from FunAL 2 is returned.
          def= new CursorDef[] {
              new CursorDef("P00SR2", "SELECT TOP 1 [FunId], [FunAL], [FunImp1] FROM [CargosFu] WITH (NOLOCK) WHERE ([FunId] = @AV8FunId) AND ([FunCarId] = @AV9FunCarId) AND ([FunFecBaja] IS NULL or [FunFecBaja] = convert( DATETIME, '17530101', 112 )) ORDER BY [FunId], [FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SR2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column positions 1 to 3 go into buf[0] to buf[2], the same buffers psuelrecibos
             // reads after each fetch.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                return;
       }
    }

 }

}
