/*
 * Computes a yes/no answer in two steps over the Default data store. It first reads the
 * evaluation's EvCantMaxP, then scans the evaluator's result rows for the evaluated person, and
 * answers yes if any of them has EvPostulad equal to 1. Only when no such row exists and
 * EvCantMaxP is positive does it call evcantpostulados and compare the returned count with the
 * returned total divided by EvCantMaxP and rounded up. The companion evpuedepostular__default
 * class holds the two SQL cursors. Its getResults copies each fetched column into the one-slot
 * arrays that initialize registers with the DataStoreProvider, so initialize must run before any
 * query.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Whether an evaluator may still nominate the person evaluated in an evaluation, written from
   /// its call (resulevalext_u's start, which else locks the nomination) with the quota that the
   /// page's Enter checks: the person is already nominated by the evaluator, or the evaluator's
   /// other nominations (evcantpostulados) are fewer than the evaluator's forms divided by the
   /// evaluation's maximum (EvCantMaxP), rounded up. The fourth value (the caller gives 0) is not read.
   /// </summary>
   public class evpuedepostular : GXProcedure
   {
      /// <summary>
      /// Standalone use: it builds its own context and data stores and sets IsMain, so cleanup
      /// closes those connections at the end.
      /// </summary>
      public evpuedepostular( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Called from another program, it shares the caller's context and leaves IsMain false, so
      /// cleanup does not close the caller's connections.
      /// </summary>
      public evpuedepostular( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the inputs into fields and runs initialize before executePrivate, because the
      /// cursors need the buffers that initialize creates; the answer comes back through aP4_puede.
      /// </summary>
      public void execute( int aP0_EvId ,
                           int aP1_EvRFunId ,
                           int aP2_EvOFunId ,
                           short aP3_EvOCarId ,
                           out bool aP4_puede )
      {
         this.AV8EvId = aP0_EvId;
         this.AV9EvRFunId = aP1_EvRFunId;
         this.AV10EvOFunId = aP2_EvOFunId;
         this.AV11EvOCarId = aP3_EvOCarId;
         this.AV12puede = false ;
         initialize();
         executePrivate();
         aP4_puede=this.AV12puede;
      }

      void executePrivate( )
      {
         AV12puede = false;
         AV13EvCantMaxP = 0;
         /* Using cursor P00PP2 */
         pr_default.execute(0, new Object[] {AV8EvId});
         // The loop breaks after its first pass, so at most one row is read. With no evaluation
         // row, AV13EvCantMaxP stays 0 and the quota step below is skipped.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1418EvCantMaxP = P00PP2_A1418EvCantMaxP[0];
            AV13EvCantMaxP = A1418EvCantMaxP;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P00PP3 */
         pr_default.execute(1, new Object[] {AV8EvId, AV9EvRFunId, AV10EvOFunId});
         // Every row for this evaluation, evaluator and evaluated person is scanned whatever its
         // EvOCarId, and one row with EvPostulad 1 is enough to set the answer to true.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1425EvPostulad = P00PP3_A1425EvPostulad[0];
            if ( A1425EvPostulad == 1 )
            {
               AV12puede = true;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // A zero or negative maximum skips the division, so the answer then stays false unless a
         // nomination was found above.
         if ( ! AV12puede && ( AV13EvCantMaxP > 0 ) )
         {
            new evcantpostulados(context ).execute(  AV8EvId,  AV10EvOFunId,  0,  AV9EvRFunId, out  AV14cantPostulados, out  AV15cantTotal) ;
            // Example: cantTotal 10 and EvCantMaxP 3 give 3.333..., whose integer part 3 is below
            // it, so the limit becomes 4. With cantTotal 9 the quotient is exactly 3 and stays 3.
            AV16aux = (decimal)(AV15cantTotal/ (decimal)(AV13EvCantMaxP));
            if ( (Convert.ToDecimal(NumberUtil.Int((long)(AV16aux)))<AV16aux) )
            {
               AV16aux = (decimal)(NumberUtil.Int((long)(AV16aux))+1);
            }
            // The comparison is strict: with a limit of 4, a count of 3 gives true and a count of
            // 4 gives false.
            AV12puede = ( Convert.ToDecimal(AV14cantPostulados) < AV16aux );
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of executePrivate; connections are closed only when this procedure owns
      /// its context.
      /// </summary>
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
         // Each array has one slot: every fetched row overwrites slot 0, and the loops copy the
         // value out before the next read.
         P00PP2_A1418EvCantMaxP = new short[1] ;
         P00PP3_A1425EvPostulad = new short[1] ;
         pr_default = new DataStoreProvider(context, new evpuedepostular__default(),
            new Object[][] {
                new Object[] {
               P00PP2_A1418EvCantMaxP
               }
               , new Object[] {
               P00PP3_A1425EvPostulad
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV11EvOCarId ;
      private short AV13EvCantMaxP ;
      private short AV14cantPostulados ;
      private short AV15cantTotal ;
      private short A1418EvCantMaxP ;
      private short A1425EvPostulad ;
      private int AV8EvId ;
      private int AV9EvRFunId ;
      private int AV10EvOFunId ;
      private decimal AV16aux ;
      private bool AV12puede ;
      private short[] P00PP2_A1418EvCantMaxP ;
      private short[] P00PP3_A1425EvPostulad ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class evpuedepostular__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions in this array (0 for P00PP2, 1 for P00PP3) are the cursor numbers that
      /// executePrivate passes to execute, getStatus and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
        };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and shared by every
      /// instance afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00PP2;
            prmP00PP2 = new Object[] {
            new ParDef("@AV8EvId",GXType.Int32,8,0)
            };
            Object[] prmP00PP3;
            prmP00PP3 = new Object[] {
            new ParDef("@AV8EvId",GXType.Int32,8,0) ,
            new ParDef("@AV9EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00PP2", "SELECT TOP 1 [EvCantMaxP] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @AV8EvId ORDER BY [EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PP2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00PP3", "SELECT [EvPostulad] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @AV8EvId and [EvRFunId] = @AV9EvRFunId and [EvOFunId] = @AV10EvOFunId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PP3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Writes column 1 of the current row into the first registered buffer of the given cursor;
      /// both cursors fetch a single short.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
         }
      }
   }

}
