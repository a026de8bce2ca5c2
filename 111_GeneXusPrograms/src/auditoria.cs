/*
 * Writes audit rows for a task code. It reads a starting correlative from the first row of one
 * cursor, splits the incoming text into wrapped pieces, and inserts one row per piece. Every row
 * shares the next correlative and is numbered by piece. execute copies the ref arguments into
 * fields, initialize builds the result buffers and the data-store provider, and executePrivate
 * does the work and ends in cleanup, which commits. executeSubmit runs the same steps on a fresh
 * instance on a thread-pool thread, and the user name stored on each row comes from the global
 * structure loaded first.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class auditoria : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores itself; IsMain set to true makes cleanup
      /// close the connections this instance opened.
      /// </summary>
      public auditoria( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain false keeps cleanup from closing connections the
      /// caller may still use, while the commit in cleanup still goes through that shared context.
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
      /// initialize must run before executePrivate because it creates pr_default and the
      /// one-element result buffers; the ref arguments are written back from the fields after the
      /// run.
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

      public void executeSubmit( ref short aP0_TarCodigo ,
                                 ref string aP1_Linea )
      {
         auditoria objauditoria;
         objauditoria = new auditoria();
         objauditoria.AV13TarCodigo = aP0_TarCodigo;
         objauditoria.AV11Linea = aP1_Linea;
         // The new instance got its own context from the parameterless constructor, so the submit
         // settings of the current context are copied into it before its buffers are built.
         objauditoria.context.SetSubmitInitialConfig(context);
         objauditoria.initialize();
         // The worker thread runs executePrivate on the queued instance, so this call returns
         // without waiting for the inserts.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objauditoria));
         aP0_TarCodigo=this.AV13TarCodigo;
         aP1_Linea=this.AV11Linea;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((auditoria)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the worker thread is written to the event log under this source name
            // and then rethrown.
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         new GeneXus.Programs.get_sdtglobal(context ).execute( out  AV15SdtGlobal) ;
         /* Using cursor P004F2 */
         pr_default.execute(0);
         // Only the first row is used: its correlative is kept and the loop breaks at once. If the
         // cursor returns no row, AV12AudCorrelativo keeps its prior value, zero on a fresh
         // instance, so the inserts use correlative 1.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A75AudCorrela = P004F2_A75AudCorrela[0] ;
            A76AudLinea = P004F2_A76AudLinea[0] ;
            AV12AudCorrelativo = A75AudCorrela ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // If this count is zero or less, the loop body never runs, no row is inserted and cleanup
         // still commits.
         AV9nLin = (short)(LVCharUtil.LinesWrap(AV11Linea, (decimal)(200)));
         AV10i = 1;
         while ( ( AV10i <= AV9nLin ) )
         {
            AV8AudDescripcion = LVCharUtil.GetLineWrap( AV11Linea, (int)(AV10i), (short)200) ;
            // Every piece gets the same correlative, one above the value read, and AudLinea tells
            // the pieces apart; for example, if the first row holds 41 and the text yields three
            // pieces, the rows are (42,1), (42,2) and (42,3).
            A75AudCorrela = (long)(AV12AudCorrelativo+1) ;
            A76AudLinea = AV10i ;
            A77AudFecha = DateTimeUtil.Today( context) ;
            // Each n-flag is passed just ahead of its value in the insert parameters; false sends
            // the value instead of a null.
            n77AudFecha = false ;
            A78AudHora = context.localUtil.Time( ) ;
            n78AudHora = false ;
            A79UsuNombre = StringUtil.Upper( AV15SdtGlobal.gxTpr_Usunombre) ;
            n79UsuNombre = false ;
            A80TarCodigo = AV13TarCodigo ;
            n80TarCodigo = false ;
            A16AudDescrip = AV8AudDescripcion ;
            n16AudDescrip = false ;
            /* INSERT RECORD ON TABLE Auditori */
            /* Using cursor P004F3 */
            pr_default.execute(1, new Object[] {A75AudCorrela, A76AudLinea, n77AudFecha, A77AudFecha, n78AudHora, A78AudHora, n79UsuNombre, A79UsuNombre, n80TarCodigo, A80TarCodigo, n16AudDescrip, A16AudDescrip});
            pr_default.close(1);
            // Marks the table as changed in the store's smart cache so cached query results for it
            // are not reused.
            dsDefault.SmartCacheProvider.SetUpdated("Auditori") ;
            // Status 1 after the insert sets Gx_err and the no-update message but does not stop
            // the loop; both are overwritten on every pass, so only the last piece's outcome
            // remains.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
            AV10i = (short)(AV10i+1) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the inserts made through pr_default before the connections are closed.
         context.CommitDataStores("auditoria",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV15SdtGlobal = new GeneXus.Programs.SdtsdtGlobal(context);
         scmdbuf = "";
         P004F2_A75AudCorrela = new long[1] ;
         P004F2_A76AudLinea = new short[1] ;
         AV8AudDescripcion = "";
         A77AudFecha = DateTime.MinValue;
         A78AudHora = "";
         A79UsuNombre = "";
         A16AudDescrip = "";
         Gx_emsg = "";
         // Cursor 0 fills the two one-element arrays with the correlative and line of the row it
         // reads; cursor 1 is the insert and has no result buffers.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.auditoria__default(),
            new Object[][] {
                new Object[] {
               P004F2_A75AudCorrela, P004F2_A76AudLinea
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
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
      private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
      private GeneXus.Data.IGxDataStore dsMaster ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private short aP0_TarCodigo ;
      private string aP1_Linea ;
      private IDataStoreProvider pr_default ;
      private long[] P004F2_A75AudCorrela ;
      private short[] P004F2_A76AudLinea ;
      private GeneXus.Programs.SdtsdtGlobal AV15SdtGlobal ;
   }

}
