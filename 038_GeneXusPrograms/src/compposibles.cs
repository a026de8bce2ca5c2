/*
 * Builds the list of competencies that could still be given to a position, meaning a charge on a
 * given date within an area and department, and stores it as XML in the web session.
 * executePrivate first reads the competencies already assigned to those four keys to learn their
 * competency type. It then lists every dictionary competency of that type, or all of them when no
 * type was found. It keeps those that have no assignment row for the same keys.
 * compposibles__default holds the three SQL cursors, and its getResults fills the one-element
 * buffer arrays that initialize hands to the data-store provider.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using System;
using System.Text;
using System.Threading;
namespace GeneXus.Programs {
   public class compposibles : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and IsMain = true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public compposibles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }
      /// <summary>
      /// Called from another program: reuses the caller's context, and IsMain = false keeps cleanup
      /// from closing the caller's connections.
      /// </summary>
      public compposibles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }
      /// <summary>
      /// Synchronous run: the four keys must be stored before initialize and executePrivate,
      /// because the cursors read them from these fields.
      /// </summary>
      public void execute( DateTime aP0_CoCaFecVig ,
                           short aP1_CarId ,
                           short aP2_DCArId ,
                           short aP3_DCDepId )
      {
         this.AV8CoCaFecVig = aP0_CoCaFecVig;
         this.AV13CarId = aP1_CarId;
         this.AV15DCArId = aP2_DCArId;
         this.AV16DCDepId = aP3_DCDepId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run: a fresh instance gets copies of the keys and the submit configuration of
      /// this context, is initialized here, and is then queued on the thread pool. The method
      /// returns before the work is done, so the session entry appears later.
      /// </summary>
      public void executeSubmit( DateTime aP0_CoCaFecVig ,
                                 short aP1_CarId ,
                                 short aP2_DCArId ,
                                 short aP3_DCDepId )
      {
         compposibles objcompposibles;
         objcompposibles = new compposibles();
         objcompposibles.AV8CoCaFecVig = aP0_CoCaFecVig;
         objcompposibles.AV13CarId = aP1_CarId;
         objcompposibles.AV15DCArId = aP2_DCArId;
         objcompposibles.AV16DCDepId = aP3_DCDepId;
         objcompposibles.context.SetSubmitInitialConfig(context);
         objcompposibles.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objcompposibles);;
      }

      /// <summary>
      /// Thread-pool callback: any exception is written to the event log under the
      /// "PlanCapacitacion" source and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((compposibles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Stays 0 when the position has no assigned competencies, which later removes the type
         // filter from cursor 1.
         AV14CoCCompTipo = 0;
         /* Using cursor P008Y2 */
         pr_default.execute(0, new Object[] {AV13CarId, AV8CoCaFecVig, AV15DCArId, AV16DCDepId});
         // Status 101 ends each cursor loop in this method, once the cursor has no more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1253CoCId = P008Y2_A1253CoCId[0];
            A1317DCDepId = P008Y2_A1317DCDepId[0];
            A1315DCArId = P008Y2_A1315DCArId[0];
            A95CarId = P008Y2_A95CarId[0];
            A1261CoCaFecVig = P008Y2_A1261CoCaFecVig[0];
            A1416CoCCompTip = P008Y2_A1416CoCCompTip[0];
            A1416CoCCompTip = P008Y2_A1416CoCCompTip[0];
            // Overwritten on every row, so the type of the last row read wins; all rows share the
            // same four sort keys, so ORDER BY does not fix which row that is.
            AV14CoCCompTipo = (short)(A1416CoCCompTip) ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // These values reach conditional_P008Y3 as dynConstraints, which decides whether cursor 1
         // gets a WHERE clause.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV14CoCCompTipo ,
                                              A1416CoCCompTip } ,
                                              new int[]{
                                              2, 2
                                              }
         });
         /* Using cursor P008Y3 */
         pr_default.execute(1, new Object[] {AV14CoCCompTipo});
         // Example: if the assigned competencies have type 3, this loop visits every CoDiccio row
         // with CoCCompTip 3; if none were assigned, it visits every row.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1253CoCId = P008Y3_A1253CoCId[0];
            A1416CoCCompTip = P008Y3_A1416CoCCompTip[0];
            // Existence flag for cursor 2: reset for each candidate and set to 1 if the position
            // already has this CoCId.
            AV21GXLvl14 = 0;
            /* Using cursor P008Y4 */
            pr_default.execute(2, new Object[] {AV13CarId, AV8CoCaFecVig, AV15DCArId, AV16DCDepId, A1253CoCId});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1317DCDepId = P008Y4_A1317DCDepId[0];
               A1315DCArId = P008Y4_A1315DCArId[0];
               A95CarId = P008Y4_A95CarId[0];
               A1261CoCaFecVig = P008Y4_A1261CoCaFecVig[0];
               AV21GXLvl14 = 1;
               // A single matching row is enough to prove existence, so the loop stops after the
               // first one.
               break;
            }
            pr_default.close(2);
            // Only competencies with no CoCargo row for these keys become candidates; a new item
            // object is created for each one added.
            if ( AV21GXLvl14 == 0 )
            {
               AV9CompetenciaItem = new SdtSDTCompetencias_CompetenciaItem(context);
               AV9CompetenciaItem.gxTpr_Cocid = A1253CoCId;
               AV10SDTCompetenciasPosibles.Add(AV9CompetenciaItem, 0);
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The whole collection is serialized with root "SDTCompetencias" and replaces any earlier
         // value under this session key; an empty collection is still written.
         AV12WebSession.Set("SDTCompetenciasPosibles", AV10SDTCompetenciasPosibles.ToXml(false, true, "SDTCompetencias", ""));
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors does nothing here, since every cursor is closed right after its loop.
      /// </summary>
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

      /// <summary>
      /// Must run before executePrivate: it creates the collection, the session handle and the
      /// data-store provider that the cursors use.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each cursor column gets a one-element array that getResults overwrites for every
         // fetched row.
         P008Y2_A1253CoCId = new int[1] ;
         P008Y2_A1317DCDepId = new short[1] ;
         P008Y2_A1315DCArId = new short[1] ;
         P008Y2_A95CarId = new short[1] ;
         P008Y2_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         P008Y2_A1416CoCCompTip = new short[1] ;
         A1261CoCaFecVig = DateTime.MinValue;
         P008Y3_A1253CoCId = new int[1] ;
         P008Y3_A1416CoCCompTip = new short[1] ;
         P008Y4_A1253CoCId = new int[1] ;
         P008Y4_A1317DCDepId = new short[1] ;
         P008Y4_A1315DCArId = new short[1] ;
         P008Y4_A95CarId = new short[1] ;
         P008Y4_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         AV9CompetenciaItem = new SdtSDTCompetencias_CompetenciaItem(context);
         AV10SDTCompetenciasPosibles = new GXBaseCollection<SdtSDTCompetencias_CompetenciaItem>( context, "CompetenciaItem", "HumanoV2");
         AV12WebSession = context.GetSession();
         // The buffer arrays for each cursor must be listed in the same order as the buf indexes
         // written in getResults; a mismatch would raise cast errors or put values in the wrong
         // fields.
         pr_default = new DataStoreProvider(context, new compposibles__default(),
            new Object[][] {
                new Object[] {
               P008Y2_A1253CoCId, P008Y2_A1317DCDepId, P008Y2_A1315DCArId, P008Y2_A95CarId, P008Y2_A1261CoCaFecVig, P008Y2_A1416CoCCompTip
               }
               , new Object[] {
               P008Y3_A1253CoCId, P008Y3_A1416CoCCompTip
               }
               , new Object[] {
               P008Y4_A1253CoCId, P008Y4_A1317DCDepId, P008Y4_A1315DCArId, P008Y4_A95CarId, P008Y4_A1261CoCaFecVig
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV13CarId ;
      private short AV15DCArId ;
      private short AV16DCDepId ;
      /// <summary>
      /// Competency type that selects the candidate dictionary rows; 0 means no filter.
      /// </summary>
      private short AV14CoCCompTipo ;
      private short A1317DCDepId ;
      private short A1315DCArId ;
      private short A95CarId ;
      private short A1416CoCCompTip ;
      private short AV21GXLvl14 ;
      private int A1253CoCId ;
      private string scmdbuf ;
      private DateTime AV8CoCaFecVig ;
      private DateTime A1261CoCaFecVig ;
      private IDataStoreProvider pr_default ;
      private int[] P008Y2_A1253CoCId ;
      private short[] P008Y2_A1317DCDepId ;
      private short[] P008Y2_A1315DCArId ;
      private short[] P008Y2_A95CarId ;
      private DateTime[] P008Y2_A1261CoCaFecVig ;
      private short[] P008Y2_A1416CoCCompTip ;
      private int[] P008Y3_A1253CoCId ;
      private short[] P008Y3_A1416CoCCompTip ;
      private int[] P008Y4_A1253CoCId ;
      private short[] P008Y4_A1317DCDepId ;
      private short[] P008Y4_A1315DCArId ;
      private short[] P008Y4_A95CarId ;
      private DateTime[] P008Y4_A1261CoCaFecVig ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IGxSession AV12WebSession ;
      /// <summary>
      /// Candidate competencies collected by executePrivate and finally stored in the session.
      /// </summary>
      private GXBaseCollection<SdtSDTCompetencias_CompetenciaItem> AV10SDTCompetenciasPosibles ;
      private SdtSDTCompetencias_CompetenciaItem AV9CompetenciaItem ;
   }

   /// <summary>
   /// Supplies the three cursor definitions, copies fetched columns into the buffers, and builds
   /// the SQL for cursor 1 at run time.
   /// </summary>
   public class compposibles__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
     }

     private static CursorDef[] def;
     /// <summary>
     /// def is static, so all instances share the definitions, and they are built only on the first
     /// call while it is still null.
     /// </summary>
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
         Object[] prmP008Y2;
         prmP008Y2 = new Object[] {
         new ParDef("@AV13CarId",GXType.Int16,4,0) ,
         new ParDef("@AV8CoCaFecVig",GXType.Date,8,0) ,
         new ParDef("@AV15DCArId",GXType.Int16,4,0) ,
         new ParDef("@AV16DCDepId",GXType.Int16,4,0)
         };
         Object[] prmP008Y3;
         prmP008Y3 = new Object[] {
         new ParDef("@AV14CoCCompTipo",GXType.Int16,2,0)
         };
         Object[] prmP008Y4;
         prmP008Y4 = new Object[] {
         new ParDef("@AV13CarId",GXType.Int16,4,0) ,
         new ParDef("@AV8CoCaFecVig",GXType.Date,8,0) ,
         new ParDef("@AV15DCArId",GXType.Int16,4,0) ,
         new ParDef("@AV16DCDepId",GXType.Int16,4,0) ,
         new ParDef("@CoCId",GXType.Int32,8,0)
         };
         // P008Y3 has no fixed SQL; its text comes from getDynamicStatement. P008Y4 fetches at
         // most one row because it only tests existence.
         def= new CursorDef[] {
             new CursorDef("P008Y2", "SELECT T1.[CoCId], T1.[DCDepId], T1.[DCArId], T1.[CarId], T1.[CoCaFecVig], T2.[CoCCompTip] FROM ([CoCargo] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) WHERE T1.[CarId] = @AV13CarId and T1.[CoCaFecVig] = @AV8CoCaFecVig and T1.[DCArId] = @AV15DCArId and T1.[DCDepId] = @AV16DCDepId ORDER BY T1.[CarId], T1.[CoCaFecVig], T1.[DCArId], T1.[DCDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008Y2,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P008Y3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008Y3,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P008Y4", "SELECT [CoCId], [DCDepId], [DCArId], [CarId], [CoCaFecVig] FROM [CoCargo] WITH (NOLOCK) WHERE [CarId] = @AV13CarId and [CoCaFecVig] = @AV8CoCaFecVig and [DCArId] = @AV15DCArId and [DCDepId] = @AV16DCDepId and [CoCId] = @CoCId ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId], [CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008Y4,1, GxCacheFrequency.OFF ,false,true )
         };
        }
     }

     /// <summary>
     /// Copies the columns of the current row, read by 1-based position, into slot 0 of the
     /// matching buffer array; the column order must match each SELECT list.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((int[]) buf[0])[0] = rslt.getInt(1);
                 ((short[]) buf[1])[0] = rslt.getShort(2);
                 ((short[]) buf[2])[0] = rslt.getShort(3);
                 ((short[]) buf[3])[0] = rslt.getShort(4);
                 ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                 ((short[]) buf[5])[0] = rslt.getShort(6);
                 return;
              case 1 :
                 ((int[]) buf[0])[0] = rslt.getInt(1);
                 ((short[]) buf[1])[0] = rslt.getShort(2);
                 return;
              case 2 :
                 ((int[]) buf[0])[0] = rslt.getInt(1);
                 ((short[]) buf[1])[0] = rslt.getShort(2);
                 ((short[]) buf[2])[0] = rslt.getShort(3);
                 ((short[]) buf[3])[0] = rslt.getShort(4);
                 ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                 return;
        }
     }

     /// <summary>
     /// Returns the SQL text together with a one-element short array that describes the single
     /// parameter.
     /// </summary>
     protected Object[] conditional_P008Y3( IGxContext context ,
                                            short AV14CoCCompTipo ,
                                            short A1416CoCCompTip )
     {
        StringBuilder sWhereString = new StringBuilder() ;
        String scmdbuf ;
        short[] GXv_int15 ;
        GXv_int15 = new short [1] ;
        Object[] GXv_Object16 ;
        GXv_Object16 = new Object [2] ;
        scmdbuf = "SELECT [CoCId], [CoCCompTip] FROM [CoDiccio] WITH (NOLOCK)" ;
        // A nonzero type adds the equality filter; with 0 nothing is appended and the array
        // element is set to 1 instead.
        if ( ! (0==AV14CoCCompTipo) )
        {
           AddWhere(sWhereString, "([CoCCompTip] = @AV14CoCCompTipo)");
        }
        else
        {
           GXv_int15[0] = 1 ;
        }
        scmdbuf = scmdbuf + sWhereString;
        scmdbuf = scmdbuf + " ORDER BY [CoCId]";
        GXv_Object16[0] = scmdbuf ;
        GXv_Object16[1] = GXv_int15 ;
        return GXv_Object16 ;
     }

     /// <summary>
     /// Only cursor 1 is dynamic; any other index falls through to the base implementation.
     /// </summary>
     public override Object [] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
     {
       switch ( cursor )
       {
             case 1 :
                   return conditional_P008Y3(context, (short)dynConstraints[0] , (short)dynConstraints[1] );
       }
       return base.getDynamicStatement(cursor, context, dynConstraints);
     }

   }

}
