/*
 * Returns the next number for a named counter kept in the Parametr table, under ParTabla 'VARIOS'
 * and ParIndice 0. Cursor 0 reads that row with an update lock; if found, the stored value plus
 * one is returned and written back through cursor 1. If nothing is returned, cursor 2 inserts the
 * row with value 1, and 1 is returned. The lock and the write are both committed in cleanup, so
 * concurrent callers for the same ParParamet wait for one another until then. The
 * pnumera9__default helper holds the three statements and the column mapping for the read.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Cursor;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Data.Synchronization;
using GeneXus.Resources;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnumera9 : GXProcedure
   {
      public pnumera9( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pnumera9( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// ParParamet names the counter. The numero value passed in is overwritten by executePrivate.
      /// </summary>
      public void execute( ref string aP0_ParParamet ,
                           ref int aP1_numero )
      {
         this.A310ParParamet = aP0_ParParamet;
         this.AV8numero = aP1_numero;
         initialize();
         executePrivate();
         aP0_ParParamet = this.A310ParParamet;
         aP1_numero = this.AV8numero;
      }

      /// <summary>
      /// The aP1_numero field only serves as the ref target; the result comes from AV8numero.
      /// </summary>
      public int executeUdp( ref string aP0_ParParamet )
      {
         execute(ref aP0_ParParamet, ref aP1_numero);
         return AV8numero ;
      }

      public void executeSubmit( ref string aP0_ParParamet ,
                                 ref int aP1_numero )
      {
         pnumera9 objpnumera9;
         objpnumera9 = new pnumera9();
         objpnumera9.A310ParParamet = aP0_ParParamet;
         objpnumera9.AV8numero = aP1_numero;
         objpnumera9.context.SetSubmitInitialConfig(context);
         objpnumera9.initialize();
         // The queued worker has its own context. The ref values copied back are this instance's
         // fields, not the number the worker obtains.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnumera9);
         aP0_ParParamet = this.A310ParParamet;
         aP1_numero = this.AV8numero;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnumera9)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      /// <summary>
      /// AV8numero starts at 0 and stays 0 only when the read returns no row, which is what selects
      /// the insert branch.
      /// </summary>
      void executePrivate( )
      {
         AV8numero = 0;
         /* Using cursor P00552 */
         pr_default.execute(0, new Object[] {A310ParParamet});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A311ParIndice = P00552_A311ParIndice[0];
            A309ParTabla = P00552_A309ParTabla[0];
            A15ParValorNu = P00552_A15ParValorNu[0];
            n15ParValorNu = P00552_n15ParValorNu[0];
            // The returned number takes the integer part after adding one. Example: a stored 41
            // returns 42, and a stored 41.5 also returns 42 while 42.5 is written back.
            AV8numero = (int)(A15ParValorNu+1);
            A15ParValorNu = (decimal)(A15ParValorNu+1);
            n15ParValorNu = false;
            /* Using cursor P00553 */
            pr_default.execute(1, new Object[] {n15ParValorNu, A15ParValorNu, A309ParTabla, A310ParParamet, A311ParIndice});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("Parametr");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         if ( AV8numero == 0 )
         {
            // The new row uses the same fixed keys as the select, so the next call finds it and
            // continues from 1.
            A309ParTabla = "VARIOS";
            A311ParIndice = 0;
            A15ParValorNu = 1;
            n15ParValorNu = false;
            /* Using cursor P00554 */
            pr_default.execute(2, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice, n15ParValorNu, A15ParValorNu});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("Parametr");
            // A status of 1 from the insert is reported through Gx_err 1 and the localized
            // GXM_noupdate message. AV8numero is still set to 1 either way.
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
            AV8numero = 1;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Committing here releases the UPDLOCK taken by cursor 0, after the new value or row has
         // been written.
         this.context.CommitDataStores("pnumera9",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         P00552_A310ParParamet = new string[] {""} ;
         P00552_A311ParIndice = new short[1] ;
         P00552_A309ParTabla = new string[] {""} ;
         P00552_A15ParValorNu = new decimal[1] ;
         P00552_n15ParValorNu = new bool[] {false} ;
         A309ParTabla = "";
         Gx_emsg = "";
         // Only cursor 0 returns columns; the two empty arrays match the update and insert
         // cursors.
         pr_default = new DataStoreProvider(context, new pnumera9__default(),
            new Object[][] {
                new Object[] {
               P00552_A310ParParamet, P00552_A311ParIndice, P00552_A309ParTabla, P00552_A15ParValorNu, P00552_n15ParValorNu
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short A311ParIndice ;
      private int AV8numero ;
      private int GX_INS64 ;
      private decimal A15ParValorNu ;
      private string A310ParParamet ;
      private string scmdbuf ;
      private string A309ParTabla ;
      private string Gx_emsg ;
      private bool n15ParValorNu ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP0_ParParamet ;
      private int aP1_numero ;
      private IDataStoreProvider pr_default ;
      private string[] P00552_A310ParParamet ;
      private short[] P00552_A311ParIndice ;
      private string[] P00552_A309ParTabla ;
      private decimal[] P00552_A15ParValorNu ;
      private bool[] P00552_n15ParValorNu ;
   }

   public class pnumera9__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00552;
          prmP00552 = new Object[] {
          new ParDef("@ParParamet",GXType.NChar,10,0)
          };
          Object[] prmP00553;
          prmP00553 = new Object[] {
          new ParDef("@ParValorNu",GXType.Decimal,18,5){Nullable=true} ,
          new ParDef("@ParTabla",GXType.NChar,10,0) ,
          new ParDef("@ParParamet",GXType.NChar,10,0) ,
          new ParDef("@ParIndice",GXType.Int16,3,0)
          };
          Object[] prmP00554;
          prmP00554 = new Object[] {
          new ParDef("@ParTabla",GXType.NChar,10,0) ,
          new ParDef("@ParParamet",GXType.NChar,10,0) ,
          new ParDef("@ParIndice",GXType.Int16,3,0) ,
          new ParDef("@ParValorNu",GXType.Decimal,18,5){Nullable=true}
          };
          // The select takes an UPDLOCK on the counter row, so a second caller blocks until the
          // first commits instead of reading the same value.
          def= new CursorDef[] {
              new CursorDef("P00552", "SELECT [ParParamet], [ParIndice], [ParTabla], [ParValorNu] FROM [Parametr] WITH (UPDLOCK) WHERE [ParTabla] = 'VARIOS' and [ParParamet] = @ParParamet and [ParIndice] = 0 ORDER BY [ParTabla], [ParParamet], [ParIndice] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00552,1, GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P00553", "UPDATE [Parametr] SET [ParValorNu]=@ParValorNu  WHERE [ParTabla] = @ParTabla AND [ParParamet] = @ParParamet AND [ParIndice] = @ParIndice", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00553)
             ,new CursorDef("P00554", "INSERT INTO [Parametr]([ParTabla], [ParParamet], [ParIndice], [ParValorNu], [ParValorCa], [ParValorFe]) VALUES(@ParTabla, @ParParamet, @ParIndice, @ParValorNu, '', convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP00554)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column positions follow the SELECT list. ParParamet and ParTabla are read as
             // 10-character strings, and slot 4 records whether ParValorNu was NULL.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 10);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
       }
    }
 }

}
