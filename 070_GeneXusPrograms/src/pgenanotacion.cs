/*
 * Saves one file entry by first trying an UPDATE of Ficha on FunId and FicCorrel. It runs an
 * INSERT only when the UPDATE reports no row. A FicCorrel of 0 is first replaced by the number
 * pnumera9 returns for "FichaCorr". That number is then used by both statements and handed back
 * through the ref parameter. The INSERT's outcome is left in context.Gx_err and Gx_emsg; the
 * UPDATE path leaves Gx_err as initialize set it. Cleanup commits the work.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Saves an entry of an employee's file (Ficha): the one of the number given is changed, else it
   /// is added; an entry without a number takes the next one ("FichaCorr", as its caller numbers
   /// it), which goes back to the caller. It is in no part: written from funlegajomodif, its
   /// caller, and from 073's genanolegajo, which saves entries so (update, else insert).
   /// </summary>
   public class pgenanotacion : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry with its own context; cleanup closes its connections.
      /// </summary>
      public pgenanotacion( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Called entry that shares the caller's context and leaves the connections open.
      /// </summary>
      public pgenanotacion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Only FicCorrel is both in and out. 0 asks for a new number; any other value names the
      /// entry to change, or the number under which to add it.
      /// </summary>
      public void execute( int aP0_FunId ,
                           DateTime aP1_FicFec ,
                           string aP2_FicCod ,
                           string aP3_FicAnot ,
                           decimal aP4_FicNumero ,
                           DateTime aP5_FicFecLeid ,
                           string aP6_FicHorLeid ,
                           short aP7_FicCorLiq ,
                           ref int aP8_FicCorrel )
      {
         this.AV8FunId = aP0_FunId;
         this.AV9FicFec = aP1_FicFec;
         this.AV10FicCod = aP2_FicCod;
         this.AV11FicAnot = aP3_FicAnot;
         this.AV12FicNumero = aP4_FicNumero;
         this.AV13FicFecLeid = aP5_FicFecLeid;
         this.AV14FicHorLeid = aP6_FicHorLeid;
         this.AV15FicCorLiq = aP7_FicCorLiq;
         this.AV16FicCorrel = aP8_FicCorrel;
         initialize();
         executePrivate();
         aP8_FicCorrel=this.AV16FicCorrel;
      }

      private void executePrivate( )
      {
         // 0 means no number. For example, a caller passing 0 gets back whatever pnumera9 leaves
         // in GXt_int1, and the entry is saved under that number.
         if ( AV16FicCorrel == 0 )
         {
            // The temporaries are needed because the ref arguments must be variables; pnumera9 may
            // change both, and only the integer is kept.
            GXt_int1 = AV16FicCorrel;
            GXt_char2 = "FichaCorr";
            new pnumera9(context ).execute( ref  GXt_char2, ref  GXt_int1) ;
            AV16FicCorrel = GXt_int1;
         }
         // AV17GXLvl1 records the UPDATE's result: 0 when no row matched, 1 when one did.
         AV17GXLvl1 = 0;
         /* Using cursor P00GN2 */
         pr_default.execute(0, new Object[] {AV9FicFec, AV10FicCod, AV11FicAnot, AV12FicNumero, AV13FicFecLeid, AV14FicHorLeid, AV15FicCorLiq, AV8FunId, AV16FicCorrel});
         // Status 101 after the UPDATE is read as no row matched, which leaves AV17GXLvl1 at 0 and
         // sends the values to the INSERT.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV17GXLvl1 = 1;
         }
         pr_default.close(0);
         // Marks Ficha as changed even when the UPDATE matched nothing.
         dsDefault.SmartCacheProvider.SetUpdated("Ficha") ;
         if ( AV17GXLvl1 == 0 )
         {
            /* Using cursor P00GN3 */
            pr_default.execute(1, new Object[] {AV8FunId, AV16FicCorrel, AV9FicFec, AV10FicCod, AV11FicAnot, AV12FicNumero, AV15FicCorLiq, AV13FicFecLeid, AV14FicHorLeid});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("Ficha") ;
            // Status 1 from the INSERT sets Gx_err to 1 with the GXM_noupdate message; any other
            // status clears both.
            if ( (pr_default.getStatus(1) == 1) )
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

      public override void cleanup( )
      {
         // Commits the UPDATE or INSERT under this program's name before closing.
         context.CommitDataStores("pgenanotacion",pr_default);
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
         GXt_char2 = "";
         Gx_emsg = "";
         // Both cursors are statements without result columns, so their buffer arrays are empty.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgenanotacion__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV15FicCorLiq ;
      private short AV17GXLvl1 ;
      private int AV8FunId ;
      private int AV16FicCorrel ;
      private int GXt_int1 ;
      private decimal AV12FicNumero ;
      private string AV10FicCod ;
      private string AV11FicAnot ;
      private string AV14FicHorLeid ;
      private string GXt_char2 ;
      private string Gx_emsg ;
      private DateTime AV9FicFec ;
      private DateTime AV13FicFecLeid ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>The entry's change (P00GN2) and, when it is not there, its addition (P00GN3).</summary>
   public class pgenanotacion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Both cursors are UpdateCursor: index 0 is the UPDATE and index 1 the INSERT.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built once and shared.
         if ( def == null )
         {
            Object[] prmP00GN2;
            // FicCod is NChar 6, FicAnot NChar 240 and FicNumero a decimal of length 8 with 2
            // decimals. The key parameters come last because only the WHERE uses them.
            prmP00GN2 = new Object[] {
            new ParDef("@FicFec",GXType.Date,8,0) ,
            new ParDef("@FicCod",GXType.NChar,6,0) ,
            new ParDef("@FicAnot",GXType.NChar,240,0) ,
            new ParDef("@FicNumero",GXType.Decimal,8,2) ,
            new ParDef("@FicFecLeid",GXType.Date,8,0) ,
            new ParDef("@FicHorLeid",GXType.NChar,8,0) ,
            new ParDef("@FicCorLiq",GXType.Int16,4,0) ,
            new ParDef("@AV8FunId",GXType.Int32,9,0) ,
            new ParDef("@AV16FicCorrel",GXType.Int32,6,0)
            };
            Object[] prmP00GN3;
            // Same types as the UPDATE, in the INSERT's column order.
            prmP00GN3 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@FicCorrel",GXType.Int32,6,0) ,
            new ParDef("@FicFec",GXType.Date,8,0) ,
            new ParDef("@FicCod",GXType.NChar,6,0) ,
            new ParDef("@FicAnot",GXType.NChar,240,0) ,
            new ParDef("@FicNumero",GXType.Decimal,8,2) ,
            new ParDef("@FicCorLiq",GXType.Int16,4,0) ,
            new ParDef("@FicFecLeid",GXType.Date,8,0) ,
            new ParDef("@FicHorLeid",GXType.NChar,8,0)
            };
            // The UPDATE sets every column but FicAdjunto, so an existing entry keeps its
            // FicAdjunto value.
            def= new CursorDef[] {
                new CursorDef("P00GN2", "UPDATE [Ficha] SET [FicFec]=@FicFec, [FicCod]=@FicCod, [FicAnot]=@FicAnot, [FicNumero]=@FicNumero, [FicFecLeid]=@FicFecLeid, [FicHorLeid]=@FicHorLeid, [FicCorLiq]=@FicCorLiq  WHERE [FunId] = @AV8FunId and [FicCorrel] = @AV16FicCorrel", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GN2)
               ,new CursorDef("P00GN3", "INSERT INTO [Ficha]([FunId], [FicCorrel], [FicFec], [FicCod], [FicAnot], [FicNumero], [FicAdjunto], [FicCorLiq], [FicFecLeid], [FicHorLeid]) VALUES(@FunId, @FicCorrel, @FicFec, @FicCod, @FicAnot, @FicNumero, '', @FicCorLiq, @FicFecLeid, @FicHorLeid)", GxErrorMask.GX_NOMASK,prmP00GN3)
            };
         }
      }

   }

}
