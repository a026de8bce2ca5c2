/*
 * Looks up one ParValorCa value in the Parametr table by its key of table, parameter name and
 * index. The key values and the value slot are passed by reference; on a match the value slot is
 * overwritten, and with no match it keeps whatever the caller passed in, which serves as the
 * default. executeUdp returns the value directly, and executeSubmit queues the same lookup on a
 * pool thread.
 */
using System;
using System.Net.Mail;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pparlc : GXProcedure
   {
      public pparlc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pparlc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The three key parts go straight into the A fields the cursor binds; initialize does not
      /// reset them, so they survive until the query runs. They are written back unchanged.
      /// </summary>
      public void execute( ref string aP0_ParTabla ,
                           ref string aP1_ParParamet ,
                           ref short aP2_ParIndice ,
                           ref string aP3_ParValorCa )
      {
         this.A309ParTabla = aP0_ParTabla;
         this.A310ParParamet = aP1_ParParamet;
         this.A311ParIndice = aP2_ParIndice;
         this.AV8ParValorCa = aP3_ParValorCa;
         initialize();
         executePrivate();
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValorCa=this.AV8ParValorCa;
      }

      /// <summary>
      /// The value slot passed in is this instance's own field, so the starting value when no row
      /// matches is whatever that field holds, and execute overwrites it with the result.
      /// </summary>
      public string executeUdp( ref string aP0_ParTabla ,
                                ref string aP1_ParParamet ,
                                ref short aP2_ParIndice )
      {
         execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValorCa);
         return AV8ParValorCa ;
      }

      public void executeSubmit( ref string aP0_ParTabla ,
                                 ref string aP1_ParParamet ,
                                 ref short aP2_ParIndice ,
                                 ref string aP3_ParValorCa )
      {
         pparlc objpparlc;
         objpparlc = new pparlc();
         objpparlc.A309ParTabla = aP0_ParTabla;
         objpparlc.A310ParParamet = aP1_ParParamet;
         objpparlc.A311ParIndice = aP2_ParIndice;
         objpparlc.AV8ParValorCa = aP3_ParValorCa;
         objpparlc.context.SetSubmitInitialConfig(context);
         objpparlc.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpparlc);
         // All four ref values are copied from this instance, not from the queued one, so they
         // come back unchanged and without the lookup result.
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValorCa=this.AV8ParValorCa;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pparlc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P000L2 */
         pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
         // Reads at most one row: the first match replaces AV8ParValorCa and the loop exits; with
         // no match the status is 101 at once and the value is untouched.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A300ParValorCa = P000L2_A300ParValorCa[0] ;
            // The null flag of ParValorCa is captured, but AV8ParValorCa takes the string column
            // either way.
            n300ParValorCa = P000L2_n300ParValorCa[0] ;
            AV8ParValorCa = A300ParValorCa ;
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// No commit here: the lookup only reads.
      /// </summary>
      public override void cleanup( )
      {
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
         scmdbuf = "" ;
         P000L2_A309ParTabla = new string[] {""} ;
         P000L2_A310ParParamet = new string[] {""} ;
         P000L2_A311ParIndice = new short[1] ;
         P000L2_A300ParValorCa = new string[] {""} ;
         P000L2_n300ParValorCa = new bool[] {false} ;
         A300ParValorCa = "" ;
         // The single buffer set must follow the select's column order, ending with the null flag
         // of ParValorCa, to match what getResults writes.
         pr_default = new DataStoreProvider(context, new pparlc__default(),
            new Object[][] {
                new Object[] {
               P000L2_A309ParTabla, P000L2_A310ParParamet, P000L2_A311ParIndice, P000L2_A300ParValorCa, P000L2_n300ParValorCa
               }
            }
         );
         context.Gx_err = (short)(0) ;
      }

      private short A311ParIndice ;
      private string scmdbuf ;
      private string A300ParValorCa ;
      private bool n300ParValorCa ;
      private string A309ParTabla ;
      private string A310ParParamet ;
      private string AV8ParValorCa ;
      private IDataStoreProvider pr_default ;
      private string[] P000L2_A309ParTabla ;
      private string[] P000L2_A310ParParamet ;
      private short[] P000L2_A311ParIndice ;
      private string[] P000L2_A300ParValorCa ;
      private bool[] P000L2_n300ParValorCa ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP0_ParTabla ;
      private string aP1_ParParamet ;
      private short aP2_ParIndice ;
      private string aP3_ParValorCa ;
   }

   public class pparlc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP000L2;
          prmP000L2 = new Object[] {
          new ParDef("@ParTabla",GXType.NVarChar,10,0) ,
          new ParDef("@ParParamet",GXType.NVarChar,10,0) ,
          new ParDef("@ParIndice",GXType.Int16,3,0)
          };
          // Filters on the full three-part key, so at most one row is expected; keys are bound as
          // NVarChar of length 10 and a 3-digit Int16.
          def= new CursorDef[] {
              new CursorDef("P000L2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorCa] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000L2,1,GxCacheFrequency.OFF,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reads each column into slot 0 of its buffer; ParValorCa is read with a length of
             // 100, and wasNull(4) records whether it was NULL.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 100);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
       }
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
    }
 }

}
