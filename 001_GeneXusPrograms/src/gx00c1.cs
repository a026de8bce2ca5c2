/*
 * Writes one audit entry into the Auditori table, split into rows of up to 200 characters. It
 * first reads the highest existing AudCorrela under an update lock. It then wraps the input text
 * with LVCharUtil and inserts one row per wrapped line. Each row carries max+1 as AudCorrela, the
 * line number as AudLinea, today's date, the current time, the upper-cased user name from the
 * global session data, and the task code. cleanup commits, which also releases the lock held since
 * the read, so concurrent callers do not pick the same correlative.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class auditoria : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: creates and loads its own context, and IsMain=true lets cleanup close
      /// its connections.
      /// </summary>
      public auditoria( )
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
      /// Nested entry: reuses the caller's context, so cleanup leaves the connections open.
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
      /// Both parameters are by reference but executePrivate does not modify them, so they come
      /// back with the values passed in.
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

      /// <summary>
      /// Passes the class field aP1_Linea as the text, not a caller-supplied line.
      /// </summary>
      public string executeUdp( ref short aP0_TarCodigo )
      {
         execute(ref aP0_TarCodigo, ref aP1_Linea);
         return AV11Linea ;
      }

      /// <summary>
      /// Queues the audit write on the thread pool with a new instance and returns without waiting
      /// for it.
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objauditoria);
         aP0_TarCodigo=this.AV13TarCodigo;
         aP1_Linea=this.AV11Linea;
      }

      /// <summary>
      /// Logs any failure from the background run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((auditoria)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Loads the global session structure; only its user name is used below.
         new get_sdtglobal(context ).execute(  out AV15SdtGlobal) ;
         /* Using cursor P004F2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A75AudCorrela = P004F2_A75AudCorrela[0];
            A76AudLinea = P004F2_A76AudLinea[0];
            // On an empty table the loop body never runs and AV12AudCorrelativo keeps its value, 0
            // on a new instance, so the first entry gets correlative 1.
            AV12AudCorrelativo = A75AudCorrela;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Number of 200-character lines the text wraps into; zero lines means no rows are
         // inserted.
         AV9nLin = (short)(LVCharUtil.LinesWrap( AV11Linea, (decimal)(200)));
         AV10i = 1;
         // If the wrap reports 3 lines and the maximum was 41, three rows are written with
         // AudCorrela 42 and AudLinea 1, 2 and 3.
         while ( AV10i <= AV9nLin )
         {
            AV8AudDescripcion = LVCharUtil.GetLineWrap( AV11Linea,(int)(AV10i), 200);
            /*
               INSERT RECORD ON TABLE Auditori

            */
            A75AudCorrela = (long)(AV12AudCorrelativo+1);
            A76AudLinea = AV10i;
            A77AudFecha = DateTimeUtil.Today( context);
            // Each nullable column is sent with an n-flag set to false, which goes with a value
            // being present.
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
            dsDefault.SmartCacheProvider.SetUpdated("Auditori") ;
            // Status 1 after the insert sets Gx_err and the GXM_noupdate message. The loop still
            // goes on to the next line, so only the last line's outcome stays in Gx_err.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV10i = (short)(AV10i+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits all inserted lines together and ends the lock taken by cursor 0.
         this.context.CommitDataStores( "auditoria",pr_default);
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
      /// Prepares working fields and the provider. The single-element arrays are the result buffers
      /// that getResults fills for cursor 0, and the insert cursor has none.
      /// </summary>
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
         this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(this.context, new GeneXus.Programs.auditoria__default(),
            new Object[][] {
                new Object[] {
               P004F2_A75AudCorrela, P004F2_A76AudLinea
               }
               , new Object[] {
               }
            }
         );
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

   public class auditoria__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static and built lazily once, then reused by all instances.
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
         prmP004F3 = new Object[] {
         new ParDef("@AudCorrela",GXType.Int64,18,0) ,
         new ParDef("@AudLinea",GXType.Int16,4,0) ,
         new ParDef("@AudFecha",GXType.Date,8,0){Nullable=true} ,
         new ParDef("@AudHora",GXType.NChar,8,0){Nullable=true} ,
         new ParDef("@UsuNombre",GXType.NChar,20,0){Nullable=true} ,
         new ParDef("@TarCodigo",GXType.Int16,3,0){Nullable=true} ,
         new ParDef("@AudDescrip",GXType.NChar,200,0){Nullable=true}
         };
         // The select takes no parameters. All insert parameters except the two key columns are
         // declared nullable, matching the n-flags passed by executePrivate.
         def= new CursorDef[] {
             new CursorDef("P004F2", "SELECT TOP 1 [AudCorrela], [AudLinea] FROM [Auditori] WITH (UPDLOCK, HOLDLOCK) ORDER BY [AudCorrela] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004F2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P004F3", "INSERT INTO [Auditori]([AudCorrela], [AudLinea], [AudFecha], [AudHora], [UsuNombre], [TarCodigo], [AudDescrip]) VALUES(@AudCorrela, @AudLinea, @AudFecha, @AudHora, @UsuNombre, @TarCodigo, @AudDescrip)", GxErrorMask.GX_NOMASK,prmP004F3)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Reads AudCorrela as a long and AudLinea as a short into the buffers in initialize
            // order; only the correlative is used afterwards.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((short[]) buf[1])[0] = rslt.getShort(2) ;
               break;
      }
   }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       // Delegates parameter binding entirely to the base helper.
       base.setParameters(cursor, stmt, parms) ;
    }

 }

}
