/*
 * Counts FunAtrib rows for one table flag and returns the count as a short, so callers can test
 * whether additional attributes exist. The flag is chosen from FunAl: 0 selects rows whose
 * FunATabla is 'F', and any other value selects 'C'. The SQL is built at run time. executePrivate
 * passes FunAl through dynParam, the helper's getDynamicStatement sends cursor 0 to
 * conditional_P005N2, which builds the COUNT statement, and getResults copies the single count
 * into the buffer that initialize registered.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Text;
using System.Threading;
namespace GeneXus.Programs {
   public class phayatadicionales : GXProcedure
   {
      public phayatadicionales( )
      {
         // A standalone instance creates its own context and looks up its data stores on it;
         // IsMain makes cleanup close the connections.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");;
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context and looks up the same three data stores on it.
      /// </summary>
      public phayatadicionales( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");;
      }

      /// <summary>
      /// The result stays 0 until executePrivate sets it from the query.
      /// </summary>
      public void execute( int aP0_FunId ,
                           short aP1_FunAl ,
                           out short aP2_HayAtAdicionales )
      {
         this.AV8FunId = aP0_FunId;
         this.AV9FunAl = aP1_FunAl;
         this.AV10HayAtAdicionales = 0 ;
         initialize();
         executePrivate();
         aP2_HayAtAdicionales=this.AV10HayAtAdicionales;
      }

      public short executeUdp( int aP0_FunId ,
                               short aP1_FunAl )
      {
         execute(aP0_FunId, aP1_FunAl, out aP2_HayAtAdicionales);
         return AV10HayAtAdicionales ;
      }

      /// <summary>
      /// Returns before the queued worker queries, so the out value is this instance's field at
      /// that moment.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 short aP1_FunAl ,
                                 out short aP2_HayAtAdicionales )
      {
         phayatadicionales objphayatadicionales;
         objphayatadicionales = new phayatadicionales();
         objphayatadicionales.AV8FunId = aP0_FunId;
         objphayatadicionales.AV9FunAl = aP1_FunAl;
         objphayatadicionales.AV10HayAtAdicionales = 0 ;
         objphayatadicionales.context.SetSubmitInitialConfig(context);
         objphayatadicionales.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objphayatadicionales);
         aP2_HayAtAdicionales=this.AV10HayAtAdicionales;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            phayatadicionales objphayatadicionales;
            objphayatadicionales = (phayatadicionales)stateInfo;
            objphayatadicionales.executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P005N2 */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV9FunAl ,
                                              A1140FunATabla },
                                              new int[]{
                                              TypeConstants.SHORT, TypeConstants.STRING
                                              }});
         // The dynParam call above hands FunAl and FunATabla to the helper, which builds the
         // statement that execute then runs.
         pr_default.execute(0);
         AV10HayAtAdicionales = 0 ;
         // COUNT(*) without GROUP BY always returns exactly one row, so slot 0 is read without
         // checking for end of data.
         cV10HayAtAdicionales = P005N2_AV10HayAtAdicionales[0] ;
         pr_default.close(0);
         // Adds the fetched count to the zero set just before, so the result equals the count.
         AV10HayAtAdicionales = (short)(AV10HayAtAdicionales+cV10HayAtAdicionales) ;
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
         A1140FunATabla = "";
         // One slot for the single column of the single row.
         P005N2_AV10HayAtAdicionales = new short[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.phayatadicionales__default(),
            new Object[][] {
                new Object[] {
               P005N2_AV10HayAtAdicionales
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9FunAl ;
      private short AV10HayAtAdicionales ;
      private short cV10HayAtAdicionales ;
      private int AV8FunId ;
      private string scmdbuf ;
      private string A1140FunATabla ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P005N2_AV10HayAtAdicionales ;
      private short aP2_HayAtAdicionales ;
   }

   public class phayatadicionales__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the SQL text for cursor 0. The two tests on FunAl are complementary, so exactly one
      /// condition is added: FunAl 0 adds the 'F' condition, and FunAl 3 adds the 'C' condition.
      /// The conditions are literals, so the A1140FunATabla argument does not appear in the text.
      /// Only slot 0 of the returned array is set; slot 1 stays null because no parameters are
      /// bound.
      /// </summary>
      protected Object[] conditional_P005N2( IGxContext context ,
                                             short AV9FunAl ,
                                             string A1140FunATabla )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         Object[] GXv_Object2 ;
         GXv_Object2 = new Object [2] ;
         scmdbuf = "SELECT COUNT(*) FROM [FunAtrib] WITH (NOLOCK)";
         if ( 0 == AV9FunAl )
         {
            AddWhere(sWhereString, "([FunATabla] = 'F')");
         }
         if ( 0 != AV9FunAl )
         {
            AddWhere(sWhereString, "([FunATabla] = 'C')");
         }
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object2[0] = scmdbuf;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Cursor 0 is the only dynamic statement here; any other index goes to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P005N2(context, (short)dynConstraints[0] , (string)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// One cursor, index 0, matching the single buffer set registered in initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]);
         return cursors;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[1];
            Object[] prmP005N2;
            prmP005N2 = new Object[] {
            };
            // The parameter list is empty because the conditions carry literal values; the
            // statement that runs comes from conditional_P005N2 through dynParam and
            // getDynamicStatement.
            def[0] = new CursorDef("P005N2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP005N2, 1, GxCacheFrequency.OFF ,true,false );
         }
      }

      /// <summary>
      /// Reads the count from column 1 as a short into buffer slot 0.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
         }
      }

   }

}
