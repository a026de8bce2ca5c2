/*
 * Deletes one employee position row from CargosFu, identified by FunId and FunAL, along with its
 * matching CargosCC and FunAtrVa rows, unless a Movimien row exists for that FunAL. executePrivate
 * first runs a one-row existence check. If that check finds a row, it queues an error message,
 * runs cleanup and stops. Otherwise it locks the CargosFu row, writes an audit entry, deletes the
 * row, and then deletes the two dependent tables. The helper class at the end defines the five
 * cursors by index, and initialize wires result buffers to them in the same order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pelimcarfuncionario : GXProcedure
   {
      public pelimcarfuncionario( )
      {
         // Standalone constructor that builds its own context; IsMain = true makes cleanup close
         // the database connections.
         context = new GxContext( );
	 DataStoreUtil.LoadDataStores( context);
	 dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER") ;
	 dsMaster = context.GetDataStore( "Master") ;
	 dsDefault = context.GetDataStore( "Default") ;
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for calls from another program that shares its context; IsMain = false leaves
      /// that caller's connections open.
      /// </summary>
      public pelimcarfuncionario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
	 dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER") ;
	 dsMaster = context.GetDataStore( "Master") ;
	 dsDefault = context.GetDataStore( "Default") ;
      }

      /// <summary>
      /// Both arguments are copied into fields and copied back afterwards; executePrivate never
      /// reassigns them, so the caller gets the same values back.
      /// </summary>
      public void execute( ref int aP0_FunId ,
                           ref short aP1_FunAL )
      {
         this.A81FunId = aP0_FunId;
         this.A82FunAL = aP1_FunAL;
         initialize();
         executePrivate();
         aP0_FunId=this.A81FunId;
         aP1_FunAL=this.A82FunAL;
      }

      /// <summary>
      /// Uses the instance field aP1_FunAL as the FunAL input and returns FunAL after the run.
      /// </summary>
      public short executeUdp( ref int aP0_FunId )
      {
         execute(ref aP0_FunId, ref aP1_FunAL);
         return A82FunAL ;
      }

      /// <summary>
      /// Runs the work on a thread pool thread with a fresh instance, whose context takes its
      /// submit settings from this one; the method returns before that work runs.
      /// </summary>
      public void executeSubmit( ref int aP0_FunId ,
                                 ref short aP1_FunAL )
      {
         pelimcarfuncionario objpelimcarfuncionario;
         objpelimcarfuncionario = new pelimcarfuncionario();
         objpelimcarfuncionario.A81FunId = aP0_FunId;
         objpelimcarfuncionario.A82FunAL = aP1_FunAL;
         objpelimcarfuncionario.context.SetSubmitInitialConfig(context);
         objpelimcarfuncionario.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpelimcarfuncionario);
         // These ref values come from this instance's fields, not from the queued instance.
         aP0_FunId=this.A81FunId;
         aP1_FunAL=this.A82FunAL;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pelimcarfuncionario)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure under the given source name, then rethrows so the error still
            // propagates.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P007O2 */
         pr_default.execute(0, new Object[] {A82FunAL});
         // Status 101 means no row was returned, so the body runs only when a movement exists for
         // FunAL.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A827MovFunAL = P007O2_A827MovFunAL[0] ;
            n827MovFunAL = P007O2_n827MovFunAL[0] ;
            A820MovCant = P007O2_A820MovCant[0] ;
            n820MovCant = P007O2_n820MovCant[0] ;
            A810MovId = P007O2_A810MovId[0] ;
            // FunAL is formatted without decimals and trimmed, so a FunAL of 5 appears as "5".
            Gx_msg = "No puede eliminar la acumulación laboral " + StringUtil.Trim( StringUtil.Str( (decimal)(A82FunAL), 10, 0)) + ". Hay movimientos para la misma." ;
            GX_msglist.addItem(Gx_msg);
            // cleanup commits and exits before any delete cursor has run.
            pr_default.close(0);
            this.cleanup();
            return;
         }
         pr_default.close(0);
         /* Using cursor P007O3 */
         pr_default.execute(1, new Object[] {A81FunId, A82FunAL});
         // The row is read WITH (UPDLOCK), so it stays locked until commit; the break limits the
         // body to one pass.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A133FunImp1 = P007O3_A133FunImp1[0] ;
            n133FunImp1 = P007O3_n133FunImp1[0] ;
            // Unlike the error message, these numbers are not trimmed, so Str pads them to 9 and 3
            // characters.
            AV8TextoAudit = "Elimina cargo funcionario " + StringUtil.Str( (decimal)(A81FunId), 9, 0) + ", Acumulacion laboral " + StringUtil.Str( (decimal)(A82FunAL), 3, 0) ;
            // Reset before the call because it is passed by ref and the audit procedure may change
            // it.
            GXt_int1 = 1;
            new auditoria(context ).execute( ref  GXt_int1, ref  AV8TextoAudit) ;
            /* Using cursor P007O4 */
            pr_default.execute(2, new Object[] {A81FunId, A82FunAL});
            pr_default.close(2);
            // Marks CargosFu as changed so the smart cache does not serve stale query results for
            // it.
            dsDefault.SmartCacheProvider.SetUpdated("CargosFu") ;
            break;
         }
         pr_default.close(1);
         /* Using cursor P007O5 */
         pr_default.execute(3, new Object[] {A81FunId, A82FunAL});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("CargosCC") ;
         /* Using cursor P007O6 */
         pr_default.execute(4, new Object[] {A81FunId, A82FunAL});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("FunAtrVa") ;
         // All deletes are committed together here.
         this.cleanup();
      }

      public override void cleanup( )
      {
         // Commits before the cursors close; connections are closed only for a standalone
         // instance.
         context.CommitDataStores( "pelimcarfuncionario", pr_default);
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
         scmdbuf = "";
         // Each single-element array is a shared buffer: getResults writes index 0 and
         // executePrivate reads it after each fetch.
         P007O2_A827MovFunAL = new short[1] ;
         P007O2_n827MovFunAL = new bool[] {false} ;
         P007O2_A820MovCant = new decimal[1] ;
         P007O2_n820MovCant = new bool[] {false} ;
         P007O2_A810MovId = new int[1] ;
         Gx_msg = "";
         P007O3_A81FunId = new int[1] ;
         P007O3_A82FunAL = new short[1] ;
         P007O3_A133FunImp1 = new decimal[1] ;
         P007O3_n133FunImp1 = new bool[] {false} ;
         AV8TextoAudit = "";
         // The outer array order must match the cursor indices 0–4 and the buffer positions in
         // getResults; the three delete cursors return no data, so their arrays are empty.
         pr_default = new DataStoreProvider(context, new pelimcarfuncionario__default(),
            new Object[][] {
                new Object[] {
               P007O2_A827MovFunAL, P007O2_n827MovFunAL, P007O2_A820MovCant, P007O2_n820MovCant, P007O2_A810MovId
               }
               , new Object[] {
               P007O3_A81FunId, P007O3_A82FunAL, P007O3_A133FunImp1, P007O3_n133FunImp1
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Starts the run with the context error code cleared.
         context.Gx_err = 0;
      }

      protected IDataStoreProvider pr_default ;
      protected short[] P007O2_A827MovFunAL ;
      protected bool[] P007O2_n827MovFunAL ;
      protected decimal[] P007O2_A820MovCant ;
      protected bool[] P007O2_n820MovCant ;
      protected int[] P007O2_A810MovId ;
      protected int[] P007O3_A81FunId ;
      protected short[] P007O3_A82FunAL ;
      protected decimal[] P007O3_A133FunImp1 ;
      protected bool[] P007O3_n133FunImp1 ;
      private short A82FunAL ;
      private short A827MovFunAL ;
      private short GXt_int1 ;
      private int A81FunId ;
      private int A810MovId ;
      private decimal A820MovCant ;
      private decimal A133FunImp1 ;
      private string scmdbuf ;
      private string Gx_msg ;
      private string AV8TextoAudit ;
      private bool n827MovFunAL ;
      private bool n820MovCant ;
      private bool n133FunImp1 ;
      private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
      private GeneXus.Data.IGxDataStore dsMaster ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private int aP0_FunId ;
      private short aP1_FunAL ;
   }

   /// <summary>
   /// Supplies the SQL, parameters and result mapping for the cursors that executePrivate uses by
   /// index.
   /// </summary>
   public class pelimcarfuncionario__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index order here (two reading cursors, then three deletes) is the index that
      /// pr_default.execute uses.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so it is built once on the first getCursors call and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Lazy build; concurrent first calls may each build the array, and the results are
       // identical.
       if ( def == null )
       {
          Object[] prmP007O2;
          prmP007O2 = new Object[] {
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          Object[] prmP007O3;
          prmP007O3 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          Object[] prmP007O4;
          prmP007O4 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          Object[] prmP007O5;
          prmP007O5 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          Object[] prmP007O6;
          prmP007O6 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          // P007O2 reads WITH (NOLOCK) and TOP 1 because only the existence of a movement matters,
          // not its data.
          def= new CursorDef[] {
              new CursorDef("P007O2", "SELECT TOP 1 [MovFunAL], [MovCant], [MovId] FROM [Movimien] WITH (NOLOCK) WHERE [MovFunAL] = @FunAL ORDER BY [MovId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007O2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P007O3", "SELECT [FunId], [FunAL], [FunImp1] FROM [CargosFu] WITH (UPDLOCK) WHERE [FunId] = @FunId and [FunAL] = @FunAL ORDER BY [FunId], [FunAL] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007O3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P007O4", "DELETE FROM [CargosFu]  WHERE [FunId] = @FunId AND [FunAL] = @FunAL", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007O4)
             ,new CursorDef("P007O5", "DELETE FROM [CargosCC]  WHERE [FunId] = @FunId and [FunAL] = @FunAL", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007O5)
             ,new CursorDef("P007O6", "DELETE FROM [FunAtrVa]  WHERE [FunId] = @FunId and [FunAL] = @FunAL", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007O6)
          };
       }
    }

    /// <summary>
    /// Copies the current row into buffers by 1-based column number, recording nulls in the
    /// matching bool buffers.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Nullity is recorded for MovFunAL and MovCant only; MovId is read without a null
             // flag.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(2) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((int[]) buf[4])[0] = rslt.getInt(3) ;
                return;
             // FunId and FunAL are key columns filtered by equality, so only FunImp1 gets a null
             // flag.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
