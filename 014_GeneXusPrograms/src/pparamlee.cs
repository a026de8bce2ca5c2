/*
 * Looks up one parameter in the Parametr table by its full key (table, parameter, index) and
 * returns its text, numeric and date values through ref arguments. execute copies the six
 * arguments into fields, initialize builds the one-element buffers and the provider, and
 * executePrivate opens the keyed cursor, copies the first row's three values over the passed-in
 * ones, closes the cursor and calls cleanup; the arguments are then copied back. The three key
 * arguments come back as they went in, since nothing assigns them after the copy in.
 * pparamlee__default defines the query and fills the buffers column by column.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Reads one parameter row, keyed by table, parameter and index, and gives its text, number and
   /// date values. When no row matches, the three values keep what the caller passed in.
   /// </summary>
   public class pparamlee : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context, so IsMain is true and cleanup closes the
      /// connections.
      /// </summary>
      public pparamlee( )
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
      /// Runs inside the caller's context; IsMain stays false and the caller's connections stay
      /// open.
      /// </summary>
      public pparamlee( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_ParTabla ,
                           ref string aP1_ParParamet ,
                           ref short aP2_ParIndice ,
                           ref string aP3_ParValorCar ,
                           ref decimal aP4_ParValorNum ,
                           ref DateTime aP5_ParValorFec )
      {
         // The key goes into the A fields that executePrivate passes as cursor parameters; the
         // three values go into the AV fields, whose passed-in contents are the defaults kept when
         // no row matches.
         this.A309ParTabla = aP0_ParTabla;
         this.A310ParParamet = aP1_ParParamet;
         this.A311ParIndice = aP2_ParIndice;
         this.AV8ParValorCar = aP3_ParValorCar;
         this.AV9ParValorNum = aP4_ParValorNum;
         this.AV10ParValorFec = aP5_ParValorFec;
         // initialize must run before executePrivate, since it creates pr_default and the buffers
         // the cursor fills.
         initialize();
         executePrivate();
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValorCar=this.AV8ParValorCar;
         aP4_ParValorNum=this.AV9ParValorNum;
         aP5_ParValorFec=this.AV10ParValorFec;
      }

      void executePrivate( )
      {
         /* Using cursor P00PL2 */
         pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
         // Parameters are given in the order @ParTabla, @ParParamet, @ParIndice declared in
         // cursorDefinitions. Status 101 on the first check means no row matched: the loop body
         // never runs and the caller's values stay.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A16ParValorCa = P00PL2_A16ParValorCa[0];
            n16ParValorCa = P00PL2_n16ParValorCa[0];
            A15ParValorNu = P00PL2_A15ParValorNu[0];
            n15ParValorNu = P00PL2_n15ParValorNu[0];
            A14ParValorFe = P00PL2_A14ParValorFe[0];
            n14ParValorFe = P00PL2_n14ParValorFe[0];
            // A match replaces all three outputs at once: a row with ParValorNu 12.5 returns 12.5
            // even when the caller passed 0, and likewise for the text and the date.
            AV8ParValorCar = A16ParValorCa;
            AV9ParValorNum = A15ParValorNu;
            AV10ParValorFec = A14ParValorFe;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closed after one row at most, since the loop breaks on its first pass.
         pr_default.close(0);
         // cleanup runs here, before execute copies the results back, and ends with ExitApp.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure created its own context.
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
         A16ParValorCa = "";
         // DateTime.MinValue is the start value for the date read from the row.
         A14ParValorFe = DateTime.MinValue;
         P00PL2_A309ParTabla = new string[] {""} ;
         P00PL2_A310ParParamet = new string[] {""} ;
         P00PL2_A311ParIndice = new short[1] ;
         P00PL2_A16ParValorCa = new string[] {""} ;
         P00PL2_n16ParValorCa = new bool[] {false} ;
         P00PL2_A15ParValorNu = new decimal[1] ;
         P00PL2_n15ParValorNu = new bool[] {false} ;
         P00PL2_A14ParValorFe = new DateTime[] {DateTime.MinValue} ;
         P00PL2_n14ParValorFe = new bool[] {false} ;
         // Inner array order is the buf index order getResults writes: the three key columns
         // first, then each value followed by its null flag.
         pr_default = new DataStoreProvider(context, new pparamlee__default(),
            new Object[][] {
                new Object[] {
               P00PL2_A309ParTabla, P00PL2_A310ParParamet, P00PL2_A311ParIndice, P00PL2_A16ParValorCa, P00PL2_n16ParValorCa, P00PL2_A15ParValorNu, P00PL2_n15ParValorNu, P00PL2_A14ParValorFe, P00PL2_n14ParValorFe
               }
            }
         );
         // Clears an error code left in a shared context before the query runs.
         context.Gx_err = 0;
      }

      private short A311ParIndice ;
      private decimal AV9ParValorNum ;
      private decimal A15ParValorNu ;
      private string A309ParTabla ;
      private string A310ParParamet ;
      private string AV8ParValorCar ;
      private string A16ParValorCa ;
      private string scmdbuf ;
      private DateTime AV10ParValorFec ;
      private DateTime A14ParValorFe ;
      private bool n16ParValorCa ;
      private bool n15ParValorNu ;
      private bool n14ParValorFe ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00PL2_A309ParTabla ;
      private string[] P00PL2_A310ParParamet ;
      private short[] P00PL2_A311ParIndice ;
      private string[] P00PL2_A16ParValorCa ;
      private bool[] P00PL2_n16ParValorCa ;
      private decimal[] P00PL2_A15ParValorNu ;
      private bool[] P00PL2_n15ParValorNu ;
      private DateTime[] P00PL2_A14ParValorFe ;
      private bool[] P00PL2_n14ParValorFe ;
   }

   public class pparamlee__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so it is built once on the first getCursors call and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00PL2;
          // Key parameter types: table and parameter as 10-character NChar, index as Int16 of up
          // to 3 digits.
          prmP00PL2 = new Object[] {
          new ParDef("@ParTabla",GXType.NChar,10,0) ,
          new ParDef("@ParParamet",GXType.NChar,10,0) ,
          new ParDef("@ParIndice",GXType.Int16,3,0)
          };
          // Filters on all three key columns; the loop in executePrivate takes only the first row
          // returned.
          def= new CursorDef[] {
              new CursorDef("P00PL2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorCa], [ParValorNu], [ParValorFe] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PL2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Text value read up to 200 characters; after each value column its wasNull result
             // goes into the next buf slot, and the date is read with getGXDate.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 10) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 200) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((decimal[]) buf[5])[0] = rslt.getDecimal(5) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(6) ;
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                return;
       }
    }

 }

}
