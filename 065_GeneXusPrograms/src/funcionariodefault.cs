/*
 * Reads one Funciona row by FunId and, if it exists, overwrites fifteen of its columns with
 * default values, then writes them back with one UPDATE. Thirteen of the values come from
 * pparamlee calls under the "Default" group, and two are constants. funcionariodefault runs this
 * either inline through execute or on a thread-pool worker through executeSubmit. Both paths set
 * A81FunId and call initialize before executePrivate, because executePrivate needs the buffers and
 * pr_default that initialize creates. funcionariodefault__default holds the SQL for the two
 * cursors, binds their parameters and copies fetched columns into the one-element arrays
 * registered with the DataStoreProvider.
 */
using System;
using System.Data;
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// A procedure object that holds its own key, working copies of the columns and cursor buffers
   /// in fields. One instance serves one run, because executePrivate ends by calling cleanup.
   /// </summary>
   public class funcionariodefault : GXProcedure
   {
      /// <summary>
      /// Used for a standalone run: it creates and owns a new GxContext, so IsMain is true and
      /// cleanup will also close that context's connections.
      /// </summary>
      public funcionariodefault( )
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
      /// Used when another program calls in with its context: the connections belong to the caller,
      /// so IsMain is false and cleanup leaves them open.
      /// </summary>
      public funcionariodefault( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point: the key must be stored before initialize, and initialize must run
      /// before executePrivate so that pr_default and the fetch buffers exist.
      /// </summary>
      public void execute( int aP0_FunId )
      {
         this.A81FunId = aP0_FunId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the work asynchronously on a second instance built with the parameterless
      /// constructor, so it gets its own GxContext. SetSubmitInitialConfig copies the caller's
      /// context settings into it. The method returns as soon as the item is queued, so the caller
      /// gets no result and sees no error.
      /// </summary>
      public void executeSubmit( int aP0_FunId )
      {
         funcionariodefault objfuncionariodefault;
         objfuncionariodefault = new funcionariodefault();
         objfuncionariodefault.A81FunId = aP0_FunId;
         objfuncionariodefault.context.SetSubmitInitialConfig(context);
         objfuncionariodefault.initialize();
         // The callback is this instance's executePrivateCatch, but the queued state is the new
         // object, and that object's executePrivate does the work. PropagateCulture carries the
         // caller's culture into the worker thread.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objfuncionariodefault);
      }

      /// <summary>
      /// Wraps the background run so that any exception is written to the event log under the
      /// "PlanCapacitacion" source before it is rethrown unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((funcionariodefault)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw ;
         }
      }

      /// <summary>
      /// Fetches the row for A81FunId through cursor 0, replaces the column values, updates the row
      /// through cursor 1, then commits and releases everything through cleanup. If no row matches,
      /// the loop body is skipped and only cleanup runs.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P007C2 */
         pr_default.execute(0, new Object[] {A81FunId});
         // The loop never calls readNext and ends with break, so the body runs at most once. The
         // WHERE clause on FunId selects at most the single row for that key.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched value and its null flag out of the one-element buffers that
            // getResults filled. Every field copied here is assigned again below, so the fetch
            // mainly decides whether an update takes place.
            A501FunLocalid = P007C2_A501FunLocalid[0];
            n501FunLocalid = P007C2_n501FunLocalid[0];
            A502FunDepto = P007C2_A502FunDepto[0];
            n502FunDepto = P007C2_n502FunDepto[0];
            A507FunDocumTi = P007C2_A507FunDocumTi[0];
            n507FunDocumTi = P007C2_n507FunDocumTi[0];
            A536FunBIncluy = P007C2_A536FunBIncluy[0];
            n536FunBIncluy = P007C2_n536FunBIncluy[0];
            A1090FunUsaAG = P007C2_A1090FunUsaAG[0];
            n1090FunUsaAG = P007C2_n1090FunUsaAG[0];
            A525FunTopeMon = P007C2_A525FunTopeMon[0];
            n525FunTopeMon = P007C2_n525FunTopeMon[0];
            A527FunFicto = P007C2_A527FunFicto[0];
            n527FunFicto = P007C2_n527FunFicto[0];
            A532FunReciboM = P007C2_A532FunReciboM[0];
            n532FunReciboM = P007C2_n532FunReciboM[0];
            A520HorTraId = P007C2_A520HorTraId[0];
            n520HorTraId = P007C2_n520HorTraId[0];
            A522LocId = P007C2_A522LocId[0];
            n522LocId = P007C2_n522LocId[0];
            A524CobId = P007C2_A524CobId[0];
            n524CobId = P007C2_n524CobId[0];
            A91BanId = P007C2_A91BanId[0];
            n91BanId = P007C2_n91BanId[0];
            A528FunBancoDe = P007C2_A528FunBancoDe[0];
            n528FunBancoDe = P007C2_n528FunBancoDe[0];
            A530FunCuentaT = P007C2_A530FunCuentaT[0];
            n530FunCuentaT = P007C2_n530FunCuentaT[0];
            A531FunCuentaM = P007C2_A531FunCuentaM[0];
            n531FunCuentaM = P007C2_n531FunCuentaM[0];
            // Each pparamlee call takes the group, the key and an int by ref. All three are
            // reassigned before every call, so a value the callee leaves in them cannot carry over
            // into the next lookup. GXt_char1 and GXt_char2 swap roles from the second call on.
            GXt_char1 = "Default";
            GXt_char2 = "Localidad";
            GXt_int3 = 0;
            // Character results come back in the fourth ref argument. Numeric results come back in
            // AV16ParValorNum and dates in AV15ParValorFec, and these two variables are shared by
            // every call.
            new pparamlee(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV11FunLocalidad, ref  AV16ParValorNum, ref  AV15ParValorFec) ;
            A501FunLocalid = AV11FunLocalidad;
            // Clearing the null flag makes setParameters bind the value rather than NULL. Every
            // column in the UPDATE has its flag cleared on this path, so none is written as NULL.
            n501FunLocalid = false;
            GXt_char2 = "Default";
            GXt_char1 = "Departamen";
            GXt_int3 = 0;
            new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV8FunDepto, ref  AV16ParValorNum, ref  AV15ParValorFec) ;
            A502FunDepto = AV8FunDepto;
            n502FunDepto = false;
            // The variable is preset before the call, and because it is passed by ref this value
            // stays in place if pparamlee does not assign it. "N" for Ficto and Recibo and "S" for
            // Topea are preset the same way.
            AV9FunDocumTipo = "DO";
            GXt_char2 = "Default";
            GXt_char1 = "DocIdenTip";
            GXt_int3 = 0;
            new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV9FunDocumTipo, ref  AV16ParValorNum, ref  AV15ParValorFec) ;
            A507FunDocumTi = AV9FunDocumTipo;
            n507FunDocumTi = false;
            // FunBIncluy and FunUsaAG get fixed values and are not read from parameters.
            A536FunBIncluy = "N";
            n536FunBIncluy = false;
            A1090FunUsaAG = 1;
            n1090FunUsaAG = false;
            AV13FunTopeMontep = "S";
            GXt_char2 = "Default";
            GXt_char1 = "Topea";
            GXt_int3 = 0;
            new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV13FunTopeMontep, ref  AV16ParValorNum, ref  AV15ParValorFec) ;
            A525FunTopeMon = AV13FunTopeMontep;
            n525FunTopeMon = false;
            AV10FunFicto = "N";
            GXt_char2 = "Default";
            GXt_char1 = "Ficto";
            GXt_int3 = 0;
            new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV10FunFicto, ref  AV16ParValorNum, ref  AV15ParValorFec) ;
            A527FunFicto = AV10FunFicto;
            n527FunFicto = false;
            AV12FunReciboME = "N";
            GXt_char2 = "Default";
            GXt_char1 = "Recibo";
            GXt_int3 = 0;
            new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV12FunReciboME, ref  AV16ParValorNum, ref  AV15ParValorFec) ;
            A532FunReciboM = AV12FunReciboME;
            n532FunReciboM = false;
            // The numeric output is reset to 0 before each numeric lookup, so a value from an
            // earlier key cannot leak into this one if the call leaves it unchanged.
            AV16ParValorNum = 0;
            GXt_char2 = "Default";
            GXt_char1 = "Horario";
            GXt_int3 = 0;
            new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV14ParValorCar, ref  AV16ParValorNum, ref  AV15ParValorFec) ;
            // The explicit decimal-to-short cast truncates toward zero, so 3.7 gives 3. A value
            // outside the short range, such as 40000, throws OverflowException and stops the run
            // before the UPDATE.
            A520HorTraId = (short)(AV16ParValorNum);
            n520HorTraId = false;
            // The preset for the "Local" lookup is 1, not 0, so LocId becomes 1 if the call leaves
            // the number unchanged.
            AV16ParValorNum = 1;
            GXt_char2 = "Default";
            GXt_char1 = "Local";
            GXt_int3 = 0;
            new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV14ParValorCar, ref  AV16ParValorNum, ref  AV15ParValorFec) ;
            A522LocId = (short)(AV16ParValorNum);
            n522LocId = false;
            AV16ParValorNum = 0;
            GXt_char2 = "Default";
            GXt_char1 = "Cobro";
            GXt_int3 = 0;
            new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV14ParValorCar, ref  AV16ParValorNum, ref  AV15ParValorFec) ;
            A524CobId = (short)(AV16ParValorNum);
            n524CobId = false;
            AV16ParValorNum = 0;
            GXt_char2 = "Default";
            GXt_char1 = "Banco";
            GXt_int3 = 0;
            new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV14ParValorCar, ref  AV16ParValorNum, ref  AV15ParValorFec) ;
            A91BanId = (short)(AV16ParValorNum);
            n91BanId = false;
            AV16ParValorNum = 0;
            GXt_char2 = "Default";
            GXt_char1 = "Dependen";
            GXt_int3 = 0;
            new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV14ParValorCar, ref  AV16ParValorNum, ref  AV15ParValorFec) ;
            // FunBancoDe is an int column, so it is cast to int, not short. Values above 32767 fit
            // here but would overflow the short casts used for the other keys.
            A528FunBancoDe = (int)(AV16ParValorNum);
            n528FunBancoDe = false;
            AV16ParValorNum = 0;
            GXt_char2 = "Default";
            GXt_char1 = "CuentaTipo";
            GXt_int3 = 0;
            new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV14ParValorCar, ref  AV16ParValorNum, ref  AV15ParValorFec) ;
            A530FunCuentaT = (short)(AV16ParValorNum);
            n530FunCuentaT = false;
            AV16ParValorNum = 0;
            GXt_char2 = "Default";
            GXt_char1 = "CuentaMone";
            GXt_int3 = 0;
            new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV14ParValorCar, ref  AV16ParValorNum, ref  AV15ParValorFec) ;
            A531FunCuentaM = (short)(AV16ParValorNum);
            n531FunCuentaM = false;
            /* Using cursor P007C3 */
            pr_default.execute(1, new Object[] {n501FunLocalid, A501FunLocalid, n502FunDepto, A502FunDepto, n507FunDocumTi, A507FunDocumTi, n536FunBIncluy, A536FunBIncluy, n1090FunUsaAG, A1090FunUsaAG, n525FunTopeMon, A525FunTopeMon, n527FunFicto, A527FunFicto, n532FunReciboM, A532FunReciboM, n520HorTraId, A520HorTraId, n522LocId, A522LocId, n524CobId, A524CobId, n91BanId, A91BanId, n528FunBancoDe, A528FunBancoDe, n530FunCuentaT, A530FunCuentaT, n531FunCuentaM, A531FunCuentaM, A81FunId});
            // The UPDATE was just executed through cursor 1 with pairs of null flag and value in
            // column order, and FunId last as the WHERE key. Cursor 1 is closed at once because it
            // returns no rows.
            pr_default.close(1);
            // Marks the Funciona table as changed in the data store's smart cache, so cached reads
            // of that table are not reused after this update.
            dsDefault.SmartCacheProvider.SetUpdated("Funciona") ;
            // Leaves after the first row without fetching further, which is why the update happens
            // at most once per call.
            break;
         }
         // Cursor 0 must be closed before cleanup commits and ends the procedure.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits the changes made through pr_default, closes cursors and ends the procedure.
      /// executePrivate calls it even when no row was found, so the commit always runs.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("funcionariodefault",pr_default);
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context. A caller's
         // context is left open for the caller to use.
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
      /// Allocates the one-element arrays that serve as output slots for cursor 0 and sets the
      /// working strings and the date to empty or minimum values. It then builds pr_default over
      /// them, so it must run before any cursor is executed.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Every buffer has exactly one element because getResults writes only to index 0 of each
         // array.
         P007C2_A81FunId = new int[1] ;
         P007C2_A501FunLocalid = new string[] {""} ;
         P007C2_n501FunLocalid = new bool[] {false} ;
         P007C2_A502FunDepto = new string[] {""} ;
         P007C2_n502FunDepto = new bool[] {false} ;
         P007C2_A507FunDocumTi = new string[] {""} ;
         P007C2_n507FunDocumTi = new bool[] {false} ;
         P007C2_A536FunBIncluy = new string[] {""} ;
         P007C2_n536FunBIncluy = new bool[] {false} ;
         P007C2_A1090FunUsaAG = new short[1] ;
         P007C2_n1090FunUsaAG = new bool[] {false} ;
         P007C2_A525FunTopeMon = new string[] {""} ;
         P007C2_n525FunTopeMon = new bool[] {false} ;
         P007C2_A527FunFicto = new string[] {""} ;
         P007C2_n527FunFicto = new bool[] {false} ;
         P007C2_A532FunReciboM = new string[] {""} ;
         P007C2_n532FunReciboM = new bool[] {false} ;
         P007C2_A520HorTraId = new short[1] ;
         P007C2_n520HorTraId = new bool[] {false} ;
         P007C2_A522LocId = new short[1] ;
         P007C2_n522LocId = new bool[] {false} ;
         P007C2_A524CobId = new short[1] ;
         P007C2_n524CobId = new bool[] {false} ;
         P007C2_A91BanId = new short[1] ;
         P007C2_n91BanId = new bool[] {false} ;
         P007C2_A528FunBancoDe = new int[1] ;
         P007C2_n528FunBancoDe = new bool[] {false} ;
         P007C2_A530FunCuentaT = new short[1] ;
         P007C2_n530FunCuentaT = new bool[] {false} ;
         P007C2_A531FunCuentaM = new short[1] ;
         P007C2_n531FunCuentaM = new bool[] {false} ;
         A501FunLocalid = "";
         A502FunDepto = "";
         A507FunDocumTi = "";
         A536FunBIncluy = "";
         A525FunTopeMon = "";
         A527FunFicto = "";
         A532FunReciboM = "";
         AV11FunLocalidad = "";
         AV15ParValorFec = DateTime.MinValue;
         AV8FunDepto = "";
         AV9FunDocumTipo = "";
         AV13FunTopeMontep = "";
         AV10FunFicto = "";
         AV12FunReciboME = "";
         AV14ParValorCar = "";
         GXt_char2 = "";
         GXt_char1 = "";
         // The nested array order is the contract with getResults: slot 0 is FunId, and each later
         // column takes a value slot followed by its null-flag slot, up to slot 30. The second,
         // empty array belongs to the UPDATE cursor, which has no output columns.
         pr_default = new DataStoreProvider(context, new funcionariodefault__default(),
            new Object[][] {
                new Object[] {
               P007C2_A81FunId, P007C2_A501FunLocalid, P007C2_n501FunLocalid, P007C2_A502FunDepto, P007C2_n502FunDepto, P007C2_A507FunDocumTi, P007C2_n507FunDocumTi, P007C2_A536FunBIncluy, P007C2_n536FunBIncluy, P007C2_A1090FunUsaAG,
               P007C2_n1090FunUsaAG, P007C2_A525FunTopeMon, P007C2_n525FunTopeMon, P007C2_A527FunFicto, P007C2_n527FunFicto, P007C2_A532FunReciboM, P007C2_n532FunReciboM, P007C2_A520HorTraId, P007C2_n520HorTraId, P007C2_A522LocId,
               P007C2_n522LocId, P007C2_A524CobId, P007C2_n524CobId, P007C2_A91BanId, P007C2_n91BanId, P007C2_A528FunBancoDe, P007C2_n528FunBancoDe, P007C2_A530FunCuentaT, P007C2_n530FunCuentaT, P007C2_A531FunCuentaM,
               P007C2_n531FunCuentaM
               }
               , new Object[] {
               }
            }
         );
         // Clears the context's error code so that a stale value from an earlier operation is not
         // read as an error of this run.
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// Working copies of the Funciona columns. Each is paired with an n-prefixed flag that tells
      /// setParameters to bind NULL when it is true.
      /// </summary>
      private short A1090FunUsaAG ;
      private short A520HorTraId ;
      private short A522LocId ;
      private short A524CobId ;
      private short A91BanId ;
      private short A530FunCuentaT ;
      private short A531FunCuentaM ;
      /// <summary>
      /// Scratch int passed by ref to every pparamlee call and reset to 0 before each one.
      /// </summary>
      private short GXt_int3 ;
      /// <summary>
      /// Key of the row to update. It is the only parameter of the SELECT and the last parameter of
      /// the UPDATE.
      /// </summary>
      private int A81FunId ;
      private int A528FunBancoDe ;
      /// <summary>
      /// Shared numeric output of the parameter lookups. It is decimal, so each assignment to a
      /// column needs an explicit cast.
      /// </summary>
      private decimal AV16ParValorNum ;
      /// <summary>
      /// Set to empty in initialize and not used anywhere else.
      /// </summary>
      private string scmdbuf ;
      private string A501FunLocalid ;
      private string A502FunDepto ;
      private string A507FunDocumTi ;
      private string A536FunBIncluy ;
      private string A525FunTopeMon ;
      private string A527FunFicto ;
      private string A532FunReciboM ;
      private string AV11FunLocalidad ;
      private string AV8FunDepto ;
      private string AV9FunDocumTipo ;
      private string AV13FunTopeMontep ;
      private string AV10FunFicto ;
      private string AV12FunReciboME ;
      private string AV14ParValorCar ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private DateTime AV15ParValorFec ;
      private bool n501FunLocalid ;
      private bool n502FunDepto ;
      private bool n507FunDocumTi ;
      private bool n536FunBIncluy ;
      private bool n1090FunUsaAG ;
      private bool n525FunTopeMon ;
      private bool n527FunFicto ;
      private bool n532FunReciboM ;
      private bool n520HorTraId ;
      private bool n522LocId ;
      private bool n524CobId ;
      private bool n91BanId ;
      private bool n528FunBancoDe ;
      private bool n530FunCuentaT ;
      private bool n531FunCuentaM ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the two cursors defined in funcionariodefault__default. Index 0 is the SELECT and
      /// index 1 is the UPDATE.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0, in the order given in initialize. These same array objects are
      /// handed to getResults as buf.
      /// </summary>
      private int[] P007C2_A81FunId ;
      private string[] P007C2_A501FunLocalid ;
      private bool[] P007C2_n501FunLocalid ;
      private string[] P007C2_A502FunDepto ;
      private bool[] P007C2_n502FunDepto ;
      private string[] P007C2_A507FunDocumTi ;
      private bool[] P007C2_n507FunDocumTi ;
      private string[] P007C2_A536FunBIncluy ;
      private bool[] P007C2_n536FunBIncluy ;
      private short[] P007C2_A1090FunUsaAG ;
      private bool[] P007C2_n1090FunUsaAG ;
      private string[] P007C2_A525FunTopeMon ;
      private bool[] P007C2_n525FunTopeMon ;
      private string[] P007C2_A527FunFicto ;
      private bool[] P007C2_n527FunFicto ;
      private string[] P007C2_A532FunReciboM ;
      private bool[] P007C2_n532FunReciboM ;
      private short[] P007C2_A520HorTraId ;
      private bool[] P007C2_n520HorTraId ;
      private short[] P007C2_A522LocId ;
      private bool[] P007C2_n522LocId ;
      private short[] P007C2_A524CobId ;
      private bool[] P007C2_n524CobId ;
      private short[] P007C2_A91BanId ;
      private bool[] P007C2_n91BanId ;
      private int[] P007C2_A528FunBancoDe ;
      private bool[] P007C2_n528FunBancoDe ;
      private short[] P007C2_A530FunCuentaT ;
      private bool[] P007C2_n530FunCuentaT ;
      private short[] P007C2_A531FunCuentaM ;
      private bool[] P007C2_n531FunCuentaM ;
   }

   /// <summary>
   /// Describes the two SQL statements for the DataStoreProvider, and how to read results and bind
   /// parameters for each cursor index.
   /// </summary>
   public class funcionariodefault__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array positions must match the cursor numbers used in executePrivate: 0 is the row-reading
      /// ForEachCursor, and 1 is the UpdateCursor.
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
    /// Static, so the statements are built once and shared by every helper instance.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Copies one fetched row of cursor 0 into the buffers. Result columns are numbered from 1,
    /// buffer slots from 0. Each wasNull call reports the column read just before it, so the order
    /// of these pairs must not change.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only cursor 0 returns rows, so there is no case for cursor 1.
             case 0 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 50);
                   ((bool[]) buf[2])[0] = rslt.wasNull();
                   ((string[]) buf[3])[0] = rslt.getString(3, 4);
                   ((bool[]) buf[4])[0] = rslt.wasNull();
                   ((string[]) buf[5])[0] = rslt.getVarchar(4);
                   ((bool[]) buf[6])[0] = rslt.wasNull();
                   ((string[]) buf[7])[0] = rslt.getVarchar(5);
                   ((bool[]) buf[8])[0] = rslt.wasNull();
                   ((short[]) buf[9])[0] = rslt.getShort(6);
                   ((bool[]) buf[10])[0] = rslt.wasNull();
                   ((string[]) buf[11])[0] = rslt.getString(7, 1);
                   ((bool[]) buf[12])[0] = rslt.wasNull();
                   ((string[]) buf[13])[0] = rslt.getString(8, 1);
                   ((bool[]) buf[14])[0] = rslt.wasNull();
                   ((string[]) buf[15])[0] = rslt.getString(9, 2);
                   ((bool[]) buf[16])[0] = rslt.wasNull();
                   ((short[]) buf[17])[0] = rslt.getShort(10);
                   ((bool[]) buf[18])[0] = rslt.wasNull();
                   ((short[]) buf[19])[0] = rslt.getShort(11);
                   ((bool[]) buf[20])[0] = rslt.wasNull();
                   ((short[]) buf[21])[0] = rslt.getShort(12);
                   ((bool[]) buf[22])[0] = rslt.wasNull();
                   ((short[]) buf[23])[0] = rslt.getShort(13);
                   ((bool[]) buf[24])[0] = rslt.wasNull();
                   ((int[]) buf[25])[0] = rslt.getInt(14);
                   ((bool[]) buf[26])[0] = rslt.wasNull();
                   ((short[]) buf[27])[0] = rslt.getShort(15);
                   ((bool[]) buf[28])[0] = rslt.wasNull();
                   ((short[]) buf[29])[0] = rslt.getShort(16);
                   ((bool[]) buf[30])[0] = rslt.wasNull();
                   // FunId, in column 1, has no null flag because it is the key used in the WHERE
                   // clause.
                   return;
       }
    }

    /// <summary>
    /// Empty because neither statement reads large-object columns.
    /// </summary>
    public void getResultsLob( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf ,
                               string[] extensions ,
                               string stmtOwner ,
                               bool mediaValueNode )
    {
    }

    /// <summary>
    /// Gives the declared length of some cursor 0 fields by field index. Any other cursor or index
    /// falls through to 0.
    /// </summary>
    public int getVarcharLength( int cursor ,
                                 int fieldIndex )
    {
       switch ( cursor )
       {
             case 0 :
                   // The indices here are not the column positions used in getResults: index 1
                   // returns 50, which matches the length read for column 2 there.
                   switch ( fieldIndex )
                   {
                         case 1 :
                              return 50;
                         case 2 :
                              return 4;
                         case 3 :
                              return 4;
                         case 5 :
                              return 1;
                         case 6 :
                              return 1;
                         case 7 :
                              return 2;
                   }
                   break;
       }
       return 0 ;
    }

    /// <summary>
    /// Binds statement parameters by position from the object array that executePrivate passed to
    /// pr_default.execute.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                   // The SELECT has one parameter, the FunId key.
                   stmt.SetParameter(1, (int)parms[0]);
                   return;
             // parms holds (null flag, value) pairs in the column order of the UPDATE. Parameter n
             // reads its flag at index 2n-2 and its value at 2n-1, so parameter 5 reads indices 8
             // and 9.
             case 1 :
                   if ( (bool)parms[0] )
                   {
                      // When the flag is true, NULL is bound with the SQL type of that column, and
                      // the value slot is ignored.
                      stmt.setNull( 1 , SqlDbType.NChar );
                   }
                   else
                   {
                      stmt.SetParameter(1, (string)parms[1]);
                   }
                   if ( (bool)parms[2] )
                   {
                      stmt.setNull( 2 , SqlDbType.NChar );
                   }
                   else
                   {
                      stmt.SetParameter(2, (string)parms[3]);
                   }
                   if ( (bool)parms[4] )
                   {
                      stmt.setNull( 3 , SqlDbType.VarChar );
                   }
                   else
                   {
                      stmt.SetParameter(3, (string)parms[5]);
                   }
                   if ( (bool)parms[6] )
                   {
                      stmt.setNull( 4 , SqlDbType.Char );
                   }
                   else
                   {
                      stmt.SetParameter(4, (string)parms[7]);
                   }
                   if ( (bool)parms[8] )
                   {
                      stmt.setNull( 5 , SqlDbType.SmallInt );
                   }
                   else
                   {
                      stmt.SetParameter(5, (short)parms[9]);
                   }
                   if ( (bool)parms[10] )
                   {
                      stmt.setNull( 6 , SqlDbType.Char );
                   }
                   else
                   {
                      stmt.SetParameter(6, (string)parms[11]);
                   }
                   if ( (bool)parms[12] )
                   {
                      stmt.setNull( 7 , SqlDbType.Char );
                   }
                   else
                   {
                      stmt.SetParameter(7, (string)parms[13]);
                   }
                   if ( (bool)parms[14] )
                   {
                      stmt.setNull( 8 , SqlDbType.Char );
                   }
                   else
                   {
                      stmt.SetParameter(8, (string)parms[15]);
                   }
                   if ( (bool)parms[16] )
                   {
                      stmt.setNull( 9 , SqlDbType.SmallInt );
                   }
                   else
                   {
                      stmt.SetParameter(9, (short)parms[17]);
                   }
                   if ( (bool)parms[18] )
                   {
                      stmt.setNull( 10 , SqlDbType.SmallInt );
                   }
                   else
                   {
                      stmt.SetParameter(10, (short)parms[19]);
                   }
                   if ( (bool)parms[20] )
                   {
                      stmt.setNull( 11 , SqlDbType.SmallInt );
                   }
                   else
                   {
                      stmt.SetParameter(11, (short)parms[21]);
                   }
                   if ( (bool)parms[22] )
                   {
                      stmt.setNull( 12 , SqlDbType.SmallInt );
                   }
                   else
                   {
                      stmt.SetParameter(12, (short)parms[23]);
                   }
                   if ( (bool)parms[24] )
                   {
                      stmt.setNull( 13 , SqlDbType.Int );
                   }
                   else
                   {
                      stmt.SetParameter(13, (int)parms[25]);
                   }
                   if ( (bool)parms[26] )
                   {
                      stmt.setNull( 14 , SqlDbType.SmallInt );
                   }
                   else
                   {
                      stmt.SetParameter(14, (short)parms[27]);
                   }
                   if ( (bool)parms[28] )
                   {
                      stmt.setNull( 15 , SqlDbType.SmallInt );
                   }
                   else
                   {
                      stmt.SetParameter(15, (short)parms[29]);
                   }
                   // The key at index 30 has no null flag and is always bound as a value, because
                   // it identifies the row to update.
                   stmt.SetParameter(16, (int)parms[30]);
                   return;
       }
    }

    /// <summary>
    /// Builds the statement definitions the first time they are needed and reuses them after that.
    /// </summary>
    void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP007C2;
          // Parameter definitions give a name, a type and a length, and their order must match the
          // positional binding in setParameters.
          prmP007C2 = new Object[] {
          new ParDef("FunId", GXType.Int32,6,0)
          };
          Object[] prmP007C3;
          // Sixteen definitions: the fifteen columns in SET order, then FunId for the WHERE
          // clause.
          prmP007C3 = new Object[] {
          new ParDef("FunLocalid",GXType.NChar,4,0) ,
          new ParDef("FunDepto",GXType.NChar,4,0) ,
          new ParDef("FunDocumTi",GXType.VarChar,3,0) ,
          new ParDef("FunBIncluy",GXType.Char,1,0) ,
          new ParDef("FunUsaAG",GXType.Int16,1,0) ,
          new ParDef("FunTopeMon",GXType.Char,1,0) ,
          new ParDef("FunFicto",GXType.Char,1,0) ,
          new ParDef("FunReciboM",GXType.Char,2,0) ,
          new ParDef("HorTraId",GXType.Int16,4,0) ,
          new ParDef("LocId",GXType.Int16,4,0) ,
          new ParDef("CobId",GXType.Int16,4,0) ,
          new ParDef("BanId",GXType.Int16,3,0) ,
          new ParDef("FunBancoDe",GXType.Int32,6,0) ,
          new ParDef("FunCuentaT",GXType.Int16,2,0) ,
          new ParDef("FunCuentaM",GXType.Int16,2,0) ,
          new ParDef("FunId",GXType.Int32,6,0)
          };
          // In T-SQL, the SELECT reads with the NOLOCK table hint, so it takes no shared locks.
          // OPTIMIZE FOR UNKNOWN builds the plan without sniffing the FunId value. The UPDATE
          // changes only the row whose FunId matches.
          def= new CursorDef[] {
              new CursorDef("P007C2", "SELECT [FunId], [FunLocalid], [FunDepto], [FunDocumTi], [FunBIncluy], [FunUsaAG], [FunTopeMon], [FunFicto], [FunReciboM], [HorTraId], [LocId], [CobId], [BanId], [FunBancoDe], [FunCuentaT], [FunCuentaM] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId]  OPTION (OPTIMIZE FOR UNKNOWN) ",true, GxErrorMask.GX_NOMASK, false, this,prmP007C2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P007C3", "UPDATE [Funciona] SET [FunLocalid]=@FunLocalid, [FunDepto]=@FunDepto, [FunDocumTi]=@FunDocumTi, [FunBIncluy]=@FunBIncluy, [FunUsaAG]=@FunUsaAG, [FunTopeMon]=@FunTopeMon, [FunFicto]=@FunFicto, [FunReciboM]=@FunReciboM, [HorTraId]=@HorTraId, [LocId]=@LocId, [CobId]=@CobId, [BanId]=@BanId, [FunBancoDe]=@FunBancoDe, [FunCuentaT]=@FunCuentaT, [FunCuentaM]=@FunCuentaM  WHERE [FunId] = @FunId", GxErrorMask.GX_NOMASK,prmP007C3)
          };
       }
    }

 }

}
