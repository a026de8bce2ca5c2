/*
 * Writes one free-text audit entry into the Auditori table, split into rows of at most 200
 * characters. The run reads the highest AudCorrela under an update lock and wraps the text with
 * LVCharUtil. It inserts one row per wrapped line; all rows share AudCorrela one above that
 * maximum and are numbered 1, 2, ... in AudLinea. Each row is stamped with today's date, the
 * current time, the upper-cased user name from get_sdtglobal and the task code. cleanup then
 * commits, which ends the lock. auditoria__default supplies the two SQL statements, and each one's
 * position (0 select, 1 insert) is the cursor number passed to pr_default.
 */
using System;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Webservice;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
    using System.Threading;
   public class auditoria : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and data stores and sets IsMain, so cleanup
      /// will also close the connections.
      /// </summary>
      public auditoria( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = this.context.GetDataStore("Master");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context and leaves
      /// IsMain false, so cleanup commits but leaves the connections open for the caller.
      /// </summary>
      public auditoria( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both arguments are ref: their values are copied into fields, initialize must run before
      /// executePrivate because it creates the cursor buffers, and the fields are copied back
      /// afterwards.
      /// </summary>
      public void execute( ref short aP0_TarCodigo ,
                           ref string aP1_Linea )
      {
         this.AV13TarCodigo = aP0_TarCodigo;
         this.AV11Linea = aP1_Linea;
         initialize();
         executePrivate();
         aP0_TarCodigo=this.AV13TarCodigo;
         aP1_Linea=this.AV11Linea;
      }

      public string executeUdp( ref short aP0_TarCodigo )
      {
         execute(ref aP0_TarCodigo, ref aP1_Linea);
         return AV11Linea ;
      }

      /// <summary>
      /// Queues the run on a thread-pool thread with a new instance that has its own context,
      /// configured from this one; the method returns without waiting for the inserts.
      /// </summary>
      public void executeSubmit( ref short aP0_TarCodigo ,
                                 ref string aP1_Linea )
      {
         auditoria objauditoria;
         objauditoria = new auditoria();
         objauditoria.AV13TarCodigo = aP0_TarCodigo;
         objauditoria.AV11Linea = aP1_Linea;
         objauditoria.context.SetSubmitInitialConfig(context);
         objauditoria.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objauditoria));
         aP0_TarCodigo=this.AV13TarCodigo;
         aP1_Linea=this.AV11Linea;
      }

      /// <summary>
      /// Runs on the pool thread; any exception is written to the event log under the source name
      /// "PlanCapacitacion" and then rethrown.
      /// </summary>
      private void executePrivateCatch(Object stateInfo)
      {
         try
         {
            ((auditoria)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Fetches the session's global data; only its user name is used below.
         new get_sdtglobal(context ).execute( out  AV15SdtGlobal) ;
         /* Using cursor P004F2 */
         pr_default.execute(0);
         // The select is ordered by AudCorrela and AudLinea descending and the loop breaks on its
         // first row, so only the newest entry is read and its number kept. With an empty table
         // the body never runs and AV12AudCorrelativo keeps its current value, 0 on a new
         // instance, so the first entry gets number 1.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A75AudCorrela = P004F2_A75AudCorrela[0];
            A76AudLinea = P004F2_A76AudLinea[0];
            AV12AudCorrelativo = A75AudCorrela;
            break;
         }
         pr_default.close(0);
         // Counts the lines the text wraps to at width 200, which matches the 200-character
         // AudDescrip column; a count of 0 inserts nothing. Example: with the last entry numbered
         // 41 and a text that wraps to 3 lines, rows (42,1), (42,2) and (42,3) are inserted.
         AV9nLin = (short)(LVCharUtil.LinesWrap(AV11Linea, 200));
         AV10i = 1;
         while ( AV10i <= AV9nLin )
         {
            // Takes the i-th wrapped line, counting from 1.
            AV8AudDescripcion = LVCharUtil.GetLineWrap( AV11Linea, (int)(AV10i), 200);
            /*
               INSERT RECORD ON TABLE Auditori

            */
            A75AudCorrela = (long)(AV12AudCorrelativo+1);
            // The number is read with UPDLOCK, HOLDLOCK, held until the commit, so a concurrent
            // call waits for this one and does not pick the same AudCorrela.
            A76AudLinea = AV10i;
            A77AudFecha = DateTimeUtil.Today( context);
            // Each n flag set to false marks its column as not null for the insert.
            n77AudFecha = false;
            A78AudHora = context.localUtil.Time( );
            n78AudHora = false;
            A79UsuNombre = StringUtil.Upper( AV15SdtGlobal.gxTpr_Usunombre);
            n79UsuNombre = false;
            A80TarCodigo = AV13TarCodigo;
            n80TarCodigo = false;
            A16AudDescrip = AV8AudDescripcion;
            n16AudDescrip = false;
            /* Using cursor P004F3 */
            pr_default.execute(1, new Object[] {A75AudCorrela, A76AudLinea, n77AudFecha, A77AudFecha, n78AudHora, A78AudHora, n79UsuNombre, A79UsuNombre, n80TarCodigo, A80TarCodigo, n16AudDescrip, A16AudDescrip});
            pr_default.close(1);
            // Marks Auditori as changed in the smart cache so cached reads of it are not reused.
            dsDefault.SmartCacheProvider.SetUpdated("Auditori") ;
            // Status 1 after the insert sets Gx_err to 1 and the GXM_noupdate message, but the
            // loop still goes on and inserts the remaining lines.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV10i = (short)(AV10i+1);
         }
         // cleanup commits the inserts, which releases the lock taken by the first select, and
         // ends the procedure.
         cleanup();
      }

      /// <summary>
      /// Commit comes first, then closing cursors; connections are closed only when this instance
      /// created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("auditoria",pr_default);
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
         AV15SdtGlobal = new SdtsdtGlobal(context);
         scmdbuf = "";
         P004F2_A75AudCorrela = new long[1] ;
         P004F2_A76AudLinea = new short[1] ;
         AV8AudDescripcion = "";
         A77AudFecha = DateTime.MinValue;
         A78AudHora = "";
         A79UsuNombre = "";
         A16AudDescrip = "";
         Gx_emsg = "";
         // The nested arrays line up with the cursor numbers: entry 0 holds the arrays that
         // getResults fills for the select, and entry 1 is empty because the insert returns no
         // columns.
         pr_default = new DataStoreProvider(context, new auditoria__default(),
            new Object[][] {
                new Object[] {
               P004F2_A75AudCorrela, P004F2_A76AudLinea
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV13TarCodigo ;
      private short A76AudLinea ;
      private short AV9nLin ;
      private short AV10i ;
      private short A80TarCodigo ;
      private int GX_INS10 ;
      private long A75AudCorrela ;
      private long AV12AudCorrelativo ;
      private string AV11Linea ;
      private string scmdbuf ;
      private string AV8AudDescripcion ;
      private string A78AudHora ;
      private string A79UsuNombre ;
      private string A16AudDescrip ;
      private string Gx_emsg ;
      private DateTime A77AudFecha ;
      private bool n77AudFecha ;
      private bool n78AudHora ;
      private bool n79UsuNombre ;
      private bool n80TarCodigo ;
      private bool n16AudDescrip ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private short aP0_TarCodigo ;
      private string aP1_Linea ;
      private IDataStoreProvider pr_default ;
      private long[] P004F2_A75AudCorrela ;
      private short[] P004F2_A76AudLinea ;
      private SdtsdtGlobal AV15SdtGlobal ;
   }

   /// <summary>
   /// Holds the SQL for this procedure's two cursors and copies select results into the caller's
   /// buffers.
   /// </summary>
   public class auditoria__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the cursor number used in pr_default.execute: 0 iterates the select
      /// and 1 runs the insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first call and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP004F2;
          prmP004F2 = new Object[] {
          };
          Object[] prmP004F3;
          // Seven parameters in column order; the value array passed for cursor 1 has twelve
          // entries because each of the five nullable columns is preceded by its n flag.
          prmP004F3 = new Object[] {
          new ParDef("@AudCorrela",GXType.Int64,10,0) ,
          new ParDef("@AudLinea",GXType.Int16,4,0) ,
          new ParDef("@AudFecha",GXType.Date,8,0) ,
          new ParDef("@AudHora",GXType.NChar,5,0) ,
          new ParDef("@UsuNombre",GXType.NChar,60,0) ,
          new ParDef("@TarCodigo",GXType.Int16,3,0) ,
          new ParDef("@AudDescrip",GXType.NChar,200,0)
          };
          def= new CursorDef[] {
              new CursorDef("P004F2", "SELECT [AudCorrela], [AudLinea] FROM [Auditori] WITH (UPDLOCK, HOLDLOCK) ORDER BY [AudCorrela] DESC, [AudLinea] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004F2,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P004F3", "INSERT INTO [Auditori]([AudCorrela], [AudLinea], [AudFecha], [AudHora], [UsuNombre], [TarCodigo], [AudDescrip]) VALUES(@AudCorrela, @AudLinea, @AudFecha, @AudHora, @UsuNombre, @TarCodigo, @AudDescrip)", GxErrorMask.GX_NOMASK,prmP004F3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only cursor 0 returns rows: column 1 goes to the AudCorrela buffer and column 2 to the
       // AudLinea buffer, each at index 0, the single row slot.
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
       }
    }

 }

}
