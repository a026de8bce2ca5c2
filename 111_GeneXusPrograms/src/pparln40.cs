/*
 * Looks up one numeric parameter in the Parametr table by table name, parameter name and index,
 * and returns its ParValorNu as a short. execute copies the three keys into fields, runs the
 * single-row query and writes all four values back through its ref parameters. executeUdp wraps
 * execute to return only the value, and executeSubmit runs the lookup on a thread-pool instance.
 * When no row matches, the result keeps the value passed in for ParValNum4.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public class pparln40 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a context, so cleanup closes its connections.
      /// </summary>
      public pparln40( )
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
      /// Nested use: shares the caller's context and leaves its connections open.
      /// </summary>
      public pparln40( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The three keys are passed by ref but only read, so they come back unchanged; the fourth
      /// ref keeps its incoming value when no row matches.
      /// </summary>
      public void execute( ref string aP0_ParTabla ,
                           ref string aP1_ParParamet ,
                           ref short aP2_ParIndice ,
                           ref short aP3_ParValNum4 )
      {
         this.A309ParTabla = aP0_ParTabla;
         this.A310ParParamet = aP1_ParParamet;
         this.A311ParIndice = aP2_ParIndice;
         this.AV8ParValNum4 = aP3_ParValNum4;
         initialize();
         executePrivate();
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValNum4=this.AV8ParValNum4;
      }

      /// <summary>
      /// Passes this instance's own aP3_ParValNum4 field as the fourth argument. That field starts
      /// at 0 and is overwritten with each result, so when no row matches the return is 0 on the
      /// first call, or the previous result on later calls on the same instance.
      /// </summary>
      public short executeUdp( ref string aP0_ParTabla ,
                               ref string aP1_ParParamet ,
                               ref short aP2_ParIndice )
      {
         execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValNum4);
         return AV8ParValNum4 ;
      }

      /// <summary>
      /// After queuing, the refs are overwritten from this instance's fields, not from the queued
      /// instance's, so they never carry the background lookup's result.
      /// </summary>
      public void executeSubmit( ref string aP0_ParTabla ,
                                 ref string aP1_ParParamet ,
                                 ref short aP2_ParIndice ,
                                 ref short aP3_ParValNum4 )
      {
         pparln40 objpparln40;
         objpparln40 = new pparln40();
         objpparln40.A309ParTabla = aP0_ParTabla;
         objpparln40.A310ParParamet = aP1_ParParamet;
         objpparln40.A311ParIndice = aP2_ParIndice;
         objpparln40.AV8ParValNum4 = aP3_ParValNum4;
         objpparln40.context.SetSubmitInitialConfig(context);
         objpparln40.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpparln40);
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValNum4=this.AV8ParValNum4;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pparln40)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P000N2 */
         pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
         // Reads at most one row, because the break ends the loop after the first pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A15ParValorNu = P000N2_A15ParValorNu[0];
            n15ParValorNu = P000N2_n15ParValorNu[0];
            // The explicit decimal-to-short cast drops the fraction, so 12.9 becomes 12. A value
            // outside -32768 to 32767 throws OverflowException.
            AV8ParValNum4 = (short)(A15ParValorNu);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// The lookup only reads, and there is no commit here; cleanup just closes connections when
      /// this instance created its own context.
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

      /// <summary>
      /// Must run before executePrivate; the five buffers are handed to pr_default in the order
      /// that getResults fills buf[0] to buf[4].
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000N2_A309ParTabla = new string[] {""} ;
         P000N2_A310ParParamet = new string[] {""} ;
         P000N2_A311ParIndice = new short[1] ;
         P000N2_A15ParValorNu = new decimal[1] ;
         P000N2_n15ParValorNu = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new pparln40__default(),
            new Object[][] {
                new Object[] {
               P000N2_A309ParTabla, P000N2_A310ParParamet, P000N2_A311ParIndice, P000N2_A15ParValorNu, P000N2_n15ParValorNu
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A311ParIndice ;
      private short AV8ParValNum4 ;
      private decimal A15ParValorNu ;
      private string A309ParTabla ;
      private string A310ParParamet ;
      private string scmdbuf ;
      private bool n15ParValorNu ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private String aP0_ParTabla ;
      private String aP1_ParParamet ;
      private short aP2_ParIndice ;
      private short aP3_ParValNum4 ;
      private IDataStoreProvider pr_default ;
      private string[] P000N2_A309ParTabla ;
      private string[] P000N2_A310ParParamet ;
      private short[] P000N2_A311ParIndice ;
      private decimal[] P000N2_A15ParValorNu ;
      private bool[] P000N2_n15ParValorNu ;
   }

   public class pparln40__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built when def is still null and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000N2;
            prmP000N2 = new Object[] {
            new ParDef("@ParTabla",GXType.NVarChar,10,0) ,
            new ParDef("@ParParamet",GXType.NVarChar,10,0) ,
            new ParDef("@ParIndice",GXType.Int16,3,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P000N2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorNu] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000N2, 1,GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The strings are read with length 10, matching the NVarChar(10) parameters, and
               // wasNull(4) fills the null flag for ParValorNu.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
         }
      }

   }

}
