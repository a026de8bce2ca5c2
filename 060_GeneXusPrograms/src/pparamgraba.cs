/*
 * Saves one row of the Parametr table, keyed by table code, parameter name and index, storing a
 * character value, a numeric value and a date value together. executePrivate first reads the row
 * through cursor 0 with an update lock. When the row is found it overwrites the three value
 * columns through cursor 1, and otherwise it inserts a new row through cursor 2. The
 * pparamgraba__default helper holds the SQL, the parameter lists and the mapping of result columns
 * into the P004S2 arrays that initialize registers with the data store provider. cleanup commits
 * the work before anything is closed.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pparamgraba : GXProcedure
   {
      public pparamgraba( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // The data stores are looked up by name on the context loaded just above; dsDefault is
         // the one whose smart cache is flagged after each write.
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pparamgraba( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // Makes the same data store lookups as the stand-alone constructor, but against the
         // caller's context, which cleanup leaves open.
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All six arguments are ref: the key and the values are copied in, and the same fields,
      /// which executePrivate does not change, are copied back after the save.
      /// </summary>
      public void execute( ref string aP0_ParTabla ,
                           ref string aP1_ParParamet ,
                           ref short aP2_ParIndice ,
                           ref string aP3_ValorCar ,
                           ref decimal aP4_ValorNum ,
                           ref DateTime aP5_ValorFec )
      {
         this.A309ParTabla = aP0_ParTabla;
         this.A310ParParamet = aP1_ParParamet;
         this.A311ParIndice = aP2_ParIndice;
         this.AV8ValorCar = aP3_ValorCar;
         this.AV9ValorNum = aP4_ValorNum;
         this.AV10ValorFec = aP5_ValorFec;
         initialize();
         executePrivate();
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ValorCar=this.AV8ValorCar;
         aP4_ValorNum=this.AV9ValorNum;
         aP5_ValorFec=this.AV10ValorFec;
      }

      public DateTime executeUdp( ref string aP0_ParTabla ,
                                  ref string aP1_ParParamet ,
                                  ref short aP2_ParIndice ,
                                  ref string aP3_ValorCar ,
                                  ref decimal aP4_ValorNum )
      {
         // executeUdp takes no date argument; it passes the aP5_ValorFec field and returns the
         // date that execute copies back into AV10ValorFec.
         execute( ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ValorCar, ref aP4_ValorNum, ref aP5_ValorFec);
         return AV10ValorFec ;
      }

      public void executeSubmit( ref string aP0_ParTabla ,
                                 ref string aP1_ParParamet ,
                                 ref short aP2_ParIndice ,
                                 ref string aP3_ValorCar ,
                                 ref decimal aP4_ValorNum ,
                                 ref DateTime aP5_ValorFec )
      {
         pparamgraba objpparamgraba;
         objpparamgraba = new pparamgraba();
         objpparamgraba.A309ParTabla = aP0_ParTabla;
         objpparamgraba.A310ParParamet = aP1_ParParamet;
         objpparamgraba.A311ParIndice = aP2_ParIndice;
         objpparamgraba.AV8ValorCar = aP3_ValorCar;
         objpparamgraba.AV9ValorNum = aP4_ValorNum;
         objpparamgraba.AV10ValorFec = aP5_ValorFec;
         objpparamgraba.context.SetSubmitInitialConfig(context);
         objpparamgraba.initialize();
         // The save runs later on a pool thread, in a new instance whose own context is configured
         // from this one.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpparamgraba);
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ValorCar=this.AV8ValorCar;
         aP4_ValorNum=this.AV9ValorNum;
         aP5_ValorFec=this.AV10ValorFec;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pparamgraba)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the pool thread is logged under "Design" and then rethrown.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // AV11existe records whether the select found the row: it stays "N" until the loop body
         // runs and becomes "S" after the update.
         AV11existe = "N" ;
         /* Using cursor P004S2 */
         pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
         // Status 101 from cursor 0 means no row matched the key; when the key does match, the
         // loop body runs once and the break below ends the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The values read from the row are loaded and then at once replaced by the caller's
            // values, and every null flag is cleared, so all three columns are written as
            // non-null.
            A300ParValorCa = P004S2_A300ParValorCa[0] ;
            n300ParValorCa = P004S2_n300ParValorCa[0] ;
            A15ParValorNu = P004S2_A15ParValorNu[0] ;
            n15ParValorNu = P004S2_n15ParValorNu[0] ;
            A14ParValorFe = P004S2_A14ParValorFe[0] ;
            n14ParValorFe = P004S2_n14ParValorFe[0] ;
            A300ParValorCa = AV8ValorCar ;
            n300ParValorCa = false ;
            A15ParValorNu = AV9ValorNum ;
            n15ParValorNu = false ;
            A14ParValorFe = AV10ValorFec ;
            n14ParValorFe = false ;
            AV11existe = "S" ;
            /* Using cursor P004S3 */
            pr_default.execute(1, new Object[] {n300ParValorCa, A300ParValorCa, n15ParValorNu, A15ParValorNu, n14ParValorFe, A14ParValorFe, A309ParTabla, A310ParParamet, A311ParIndice});
            // Closing cursor 1 ends the update statement, while the row lock taken by the select
            // stays held until the commit in cleanup.
            pr_default.close(1);
            // Marks the Parametr table as changed in the smart cache so that cached reads of it
            // are refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("Parametr") ;
            // break leaves after the first matching row, so only one update runs even if the
            // select returns more than one row.
            break;
         }
         pr_default.close(0);
         // Reached only when the select found nothing: a new row is built from the key and the
         // caller's three values.
         if ( StringUtil.StrCmp(AV11existe, "N") == 0 )
         {
            A300ParValorCa = AV8ValorCar ;
            n300ParValorCa = false ;
            A15ParValorNu = AV9ValorNum ;
            n15ParValorNu = false ;
            A14ParValorFe = AV10ValorFec ;
            n14ParValorFe = false ;
            /* Using cursor P004S4 */
            pr_default.execute(2, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice, n300ParValorCa, A300ParValorCa, n15ParValorNu, A15ParValorNu, n14ParValorFe, A14ParValorFe});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("Parametr") ;
            // The status of the insert cursor decides the error state: 1 sets Gx_err to 1 with the
            // GXM_noupdate message, and any other status clears both. The update path does not set
            // them.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         /*Exit App*/
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit comes first, while the connections are still open; closing them comes only
         // afterwards, and only for a stand-alone instance.
         context.CommitDataStores("pparamgraba",pr_default);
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
         AV11existe = "" ;
         scmdbuf = "" ;
         P004S2_A309ParTabla = new string[] {""} ;
         P004S2_A310ParParamet = new string[] {""} ;
         P004S2_A311ParIndice = new short[1] ;
         P004S2_A300ParValorCa = new string[] {""} ;
         P004S2_n300ParValorCa = new bool[] {false} ;
         P004S2_A15ParValorNu = new decimal[1] ;
         P004S2_n15ParValorNu = new bool[] {false} ;
         P004S2_A14ParValorFe = new DateTime[] {DateTime.MinValue} ;
         P004S2_n14ParValorFe = new bool[] {false} ;
         A300ParValorCa = "" ;
         A14ParValorFe = DateTime.MinValue;
         Gx_emsg = "" ;
         // Registers the helper's three cursors with the provider. The first inner array lists the
         // P004S2 buffers that getResults fills, in column order. The update and insert cursors
         // return no rows, so their arrays are empty.
         pr_default = new DataStoreProvider(context, new pparamgraba__default(),
            new Object[][] {
                new Object[] {
               P004S2_A309ParTabla, P004S2_A310ParParamet, P004S2_A311ParIndice, P004S2_A300ParValorCa, P004S2_n300ParValorCa, P004S2_A15ParValorNu, P004S2_n15ParValorNu, P004S2_A14ParValorFe, P004S2_n14ParValorFe
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A311ParIndice ;
      private int GX_INS64 ;
      private decimal AV9ValorNum ;
      private decimal A15ParValorNu ;
      private string A309ParTabla ;
      private string A310ParParamet ;
      private string AV8ValorCar ;
      private string AV11existe ;
      private string scmdbuf ;
      private string A300ParValorCa ;
      private string Gx_emsg ;
      private DateTime AV10ValorFec ;
      private DateTime A14ParValorFe ;
      private bool n300ParValorCa ;
      private bool n15ParValorNu ;
      private bool n14ParValorFe ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP0_ParTabla ;
      private string aP1_ParParamet ;
      private short aP2_ParIndice ;
      private string aP3_ValorCar ;
      private decimal aP4_ValorNum ;
      private DateTime aP5_ValorFec ;
      private IDataStoreProvider pr_default ;
      private string[] P004S2_A309ParTabla ;
      private string[] P004S2_A310ParParamet ;
      private short[] P004S2_A311ParIndice ;
      private string[] P004S2_A300ParValorCa ;
      private bool[] P004S2_n300ParValorCa ;
      private decimal[] P004S2_A15ParValorNu ;
      private bool[] P004S2_n15ParValorNu ;
      private DateTime[] P004S2_A14ParValorFe ;
      private bool[] P004S2_n14ParValorFe ;
   }

   /// <summary>
   /// Holds the SQL and the parameter definitions for the three cursors, kept in a static array
   /// that all instances share.
   /// </summary>
   public class pparamgraba__default : DataStoreHelperBase, IDataStoreHelper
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
       // The definitions are built on the first call and reused afterwards.
       if ( def == null )
       {
          Object[] prmP004S2;
          // The key parameters are two 10-character national strings and a 3-digit short.
          prmP004S2 = new Object[] {
          new ParDef("@ParTabla",GXType.NChar,10,0) ,
          new ParDef("@ParParamet",GXType.NChar,10,0) ,
          new ParDef("@ParIndice",GXType.Int16,3,0)
          };
          Object[] prmP004S3;
          // The update lists the three nullable values first and then the key, matching the object
          // array passed to cursor 1, where each value is preceded by its null flag.
          prmP004S3 = new Object[] {
          new ParDef("@ParValorCa",GXType.NChar,100,0){Nullable=true} ,
          new ParDef("@ParValorNu",GXType.Decimal,18,5){Nullable=true} ,
          new ParDef("@ParValorFe",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@ParTabla",GXType.NChar,10,0) ,
          new ParDef("@ParParamet",GXType.NChar,10,0) ,
          new ParDef("@ParIndice",GXType.Int16,3,0)
          };
          Object[] prmP004S4;
          // The insert puts the key first and then the nullable values, in the same order as the
          // array passed to cursor 2.
          prmP004S4 = new Object[] {
          new ParDef("@ParTabla",GXType.NChar,10,0) ,
          new ParDef("@ParParamet",GXType.NChar,10,0) ,
          new ParDef("@ParIndice",GXType.Int16,3,0) ,
          new ParDef("@ParValorCa",GXType.NChar,100,0){Nullable=true} ,
          new ParDef("@ParValorNu",GXType.Decimal,18,5){Nullable=true} ,
          new ParDef("@ParValorFe",GXType.Date,8,0){Nullable=true}
          };
          // Cursor 0 selects WITH (UPDLOCK), so the row stays locked from the read until the
          // commit, which keeps another writer from changing it between the check and the update.
          def= new CursorDef[] {
              new CursorDef("P004S2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorCa], [ParValorNu], [ParValorFe] FROM [Parametr] WITH (UPDLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004S2,1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P004S3", "UPDATE [Parametr] SET [ParValorCa]=@ParValorCa, [ParValorNu]=@ParValorNu, [ParValorFe]=@ParValorFe  WHERE [ParTabla] = @ParTabla AND [ParParamet] = @ParParamet AND [ParIndice] = @ParIndice", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004S3)
             ,new CursorDef("P004S4", "INSERT INTO [Parametr]([ParTabla], [ParParamet], [ParIndice], [ParValorCa], [ParValorNu], [ParValorFe]) VALUES(@ParTabla, @ParParamet, @ParIndice, @ParValorCa, @ParValorNu, @ParValorFe)", GxErrorMask.GX_NOMASK,prmP004S4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only cursor 0 returns rows; each value column is followed by its wasNull flag, and
       // together they fill the nine P004S2 buffers by position.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 100);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((decimal[]) buf[5])[0] = rslt.getDecimal(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                return;
       }
    }

 }

}
