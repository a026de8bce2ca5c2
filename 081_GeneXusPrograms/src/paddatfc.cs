/*
 * Calls pgrafavalores once for each employee row chosen by the table code in FunATabla, passing
 * the same FunAId, FunATipo and FunAValInicializacion every time. Code "F" walks Funciona rows
 * with FunActEgr 'A' through cursor 0 and passes 0 as the second value. Code "C" walks CargosFu
 * rows joined to active Funciona rows through cursor 1 and passes each row's FunAL. Other codes
 * run no query. paddatfc__default defines both cursors and copies each fetched row into
 * one-element buffers, which executePrivate reads into its A fields before each call.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class paddatfc : GXProcedure
   {
      /// <summary>
      /// Opens handles to the TELLAVIO_MASTER, Master and Default data stores; IsMain true means
      /// cleanup closes the connections.
      /// </summary>
      public paddatfc( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context and connections while still taking its own data store handles
      /// from it.
      /// </summary>
      public paddatfc( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The body never reassigns these ref values, and pgrafavalores receives them by value, so
      /// callers get back exactly what they passed.
      /// </summary>
      public void execute( ref string aP0_FunATabla ,
                           ref short aP1_FunAId ,
                           ref string aP2_FunATipo ,
                           ref string aP3_FunAValInicializacion )
      {
         this.AV8FunATabla = aP0_FunATabla;
         this.AV11FunAId = aP1_FunAId;
         this.AV10FunATipo = aP2_FunATipo;
         this.AV9FunAValInicializacion = aP3_FunAValInicializacion;
         initialize();
         executePrivate();
         aP0_FunATabla=this.AV8FunATabla;
         aP1_FunAId=this.AV11FunAId;
         aP2_FunATipo=this.AV10FunATipo;
         aP3_FunAValInicializacion=this.AV9FunAValInicializacion;
      }

      public string executeUdp( ref string aP0_FunATabla ,
                                ref short aP1_FunAId ,
                                ref string aP2_FunATipo )
      {
         execute(ref aP0_FunATabla, ref aP1_FunAId, ref aP2_FunATipo, ref aP3_FunAValInicializacion);
         return AV9FunAValInicializacion ;
      }

      public void executeSubmit( ref string aP0_FunATabla ,
                                 ref short aP1_FunAId ,
                                 ref string aP2_FunATipo ,
                                 ref string aP3_FunAValInicializacion )
      {
         paddatfc objpaddatfc;
         objpaddatfc = new paddatfc();
         objpaddatfc.AV8FunATabla = aP0_FunATabla;
         objpaddatfc.AV11FunAId = aP1_FunAId;
         objpaddatfc.AV10FunATipo = aP2_FunATipo;
         objpaddatfc.AV9FunAValInicializacion = aP3_FunAValInicializacion;
         objpaddatfc.context.SetSubmitInitialConfig(context);
         objpaddatfc.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpaddatfc);
         aP0_FunATabla=this.AV8FunATabla;
         aP1_FunAId=this.AV11FunAId;
         aP2_FunATipo=this.AV10FunATipo;
         aP3_FunAValInicializacion=this.AV9FunAValInicializacion;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((paddatfc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV8FunATabla, "F") == 0 )
         {
            // Cursor 0 does not fetch an AL column, so 0 is passed in its place for every row.
            AV12FunAl = 0;
            /* Using cursor P004E2 */
            pr_default.execute(0);
            // getStatus reports 101 once no row is left, so an empty result skips the loop and
            // goes straight to close.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each fetch overwrites element 0 of the P004E2 buffers, so the values are copied
               // out before readNext refills them.
               A118FunActEgr = P004E2_A118FunActEgr[0];
               n118FunActEgr = P004E2_n118FunActEgr[0];
               A81FunId = P004E2_A81FunId[0];
               // Only FunId changes from call to call in this loop; the other four arguments are
               // the same for every row.
               new GeneXus.Programs.pgrafavalores(context ).execute(  A81FunId,  AV12FunAl,  AV11FunAId,  AV10FunATipo,  AV9FunAValInicializacion) ;
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else if ( StringUtil.StrCmp(AV8FunATabla, "C") == 0 )
         {
            /* Using cursor P004E3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Copies the current row out of the P004E3 buffers; FunId and FunAL are the values
               // the call below uses.
               A151FunFecBaja = P004E3_A151FunFecBaja[0];
               n151FunFecBaja = P004E3_n151FunFecBaja[0];
               A118FunActEgr = P004E3_A118FunActEgr[0];
               n118FunActEgr = P004E3_n118FunActEgr[0];
               A81FunId = P004E3_A81FunId[0];
               A82FunAL = P004E3_A82FunAL[0];
               A118FunActEgr = P004E3_A118FunActEgr[0];
               n118FunActEgr = P004E3_n118FunActEgr[0];
               // One call per matching CargosFu row, pairing its FunId with that row's FunAL.
               new GeneXus.Programs.pgrafavalores(context ).execute(  A81FunId,  A82FunAL,  AV11FunAId,  AV10FunATipo,  AV9FunAValInicializacion) ;
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         else if ( StringUtil.StrCmp(AV8FunATabla, "D") == 0 )
         {
         }
         // Runs for every code, including ones that ran no query, so connections are released when
         // this instance owns them.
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
         scmdbuf = "";
         P004E2_A118FunActEgr = new string[] {""} ;
         P004E2_n118FunActEgr = new bool[] {false} ;
         P004E2_A81FunId = new int[1] ;
         A118FunActEgr = "";
         P004E3_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         P004E3_n151FunFecBaja = new bool[] {false} ;
         P004E3_A118FunActEgr = new string[] {""} ;
         P004E3_n118FunActEgr = new bool[] {false} ;
         P004E3_A81FunId = new int[1] ;
         P004E3_A82FunAL = new short[1] ;
         A151FunFecBaja = DateTime.MinValue;
         // Binds each cursor's buffers to the provider. The outer order must match cursor numbers
         // 0 and 1, and each inner order must match the buf indexes in
         // paddatfc__default.getResults; any mismatch makes the casts there fail or fill the wrong
         // field.
         pr_default = new DataStoreProvider(context, new paddatfc__default(),
            new Object[][] {
                new Object[] {
               P004E2_A118FunActEgr, P004E2_n118FunActEgr, P004E2_A81FunId
               }
               , new Object[] {
               P004E3_A151FunFecBaja, P004E3_n151FunFecBaja, P004E3_A118FunActEgr, P004E3_n118FunActEgr, P004E3_A81FunId, P004E3_A82FunAL
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV11FunAId ;
      /// <summary>
      /// Set to 0 only in the "F" branch and passed as the second value for every row of that
      /// branch.
      /// </summary>
      private short AV12FunAl ;
      private short A82FunAL ;
      private int A81FunId ;
      private string AV8FunATabla ;
      private string AV10FunATipo ;
      private string AV9FunAValInicializacion ;
      private string scmdbuf ;
      private string A118FunActEgr ;
      private DateTime A151FunFecBaja ;
      /// <summary>
      /// These n flags record whether the matching column was NULL in the current row.
      /// </summary>
      private bool n118FunActEgr ;
      private bool n151FunFecBaja ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP0_FunATabla ;
      private short aP1_FunAId ;
      private string aP2_FunATipo ;
      private string aP3_FunAValInicializacion ;
      private IDataStoreProvider pr_default ;
      private string[] P004E2_A118FunActEgr ;
      private bool[] P004E2_n118FunActEgr ;
      private int[] P004E2_A81FunId ;
      private DateTime[] P004E3_A151FunFecBaja ;
      private bool[] P004E3_n151FunFecBaja ;
      private string[] P004E3_A118FunActEgr ;
      private bool[] P004E3_n118FunActEgr ;
      private int[] P004E3_A81FunId ;
      private short[] P004E3_A82FunAL ;
   }

   /// <summary>
   /// Cursor helper for the default data store: holds the SQL for both queries and maps each result
   /// row into the buffers registered in paddatfc.initialize.
   /// </summary>
   public class paddatfc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor positions 0 and 1 here are the numbers used by pr_default.execute, getStatus,
      /// readNext and close.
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
      /// Static, so the definitions are built on the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004E2;
            prmP004E2 = new Object[] {
            };
            Object[] prmP004E3;
            prmP004E3 = new Object[] {
            };
            // Neither query takes parameters, so both parameter arrays are empty. Both read with
            // SQL Server NOLOCK hints, so they do not take shared locks on Funciona or CargosFu.
            def = new CursorDef[] {
                new CursorDef("P004E2", "SELECT [FunActEgr], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [FunActEgr] = 'A' ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004E2,100, GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P004E3", "SELECT T1.[FunFecBaja], T2.[FunActEgr], T1.[FunId], T1.[FunAL] FROM ([CargosFu] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) WHERE ((T1.[FunFecBaja] = convert( DATETIME, '17530101', 112 ))) AND (T2.[FunActEgr] = 'A') ORDER BY T1.[FunId], T1.[FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004E3,100, GxCacheFrequency.OFF,true,false )
            };
         }
      }

      /// <summary>
      /// Called for each fetched row: cursor selects the column layout, and buf is the inner array
      /// that initialize registered for that cursor.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as a one-character string with its null flag in buf[1]; column 2
               // is the integer FunId.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  break;
               // Fills buffers 0 to 5 in order: the date and its null flag, the one-character
               // FunActEgr and its null flag, the integer FunId, and the short FunAL.
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  break;
         }
      }

   }

}
