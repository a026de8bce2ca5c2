/*
 * Updates the document fields of one Funciona row chosen by FunId. It writes a number, category
 * and due date into the group of columns picked by a document-type code. executePrivate opens
 * cursor P009Q2 with an update lock and copies the row into A-prefixed fields through the
 * one-element P009Q2 arrays that getResults fills. It then overwrites some of those fields from
 * the AV inputs and sends all of them back through the UPDATE cursor P009Q3. actfundatos__default
 * holds both SQL statements. initialize must run before executePrivate because it builds
 * pr_default, and cleanup commits the work.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class actfundatos : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: it creates its own context and loads its data stores, so IsMain is
      /// true and cleanup will close the connections.
      /// </summary>
      public actfundatos( )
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
      /// Nested-call constructor: it shares the caller's context, so cleanup commits on that
      /// context but leaves its connections open.
      /// </summary>
      public actfundatos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All five parameters are by reference and are copied into the AV fields before the run and
      /// back out after it. executePrivate never assigns an AV field, so callers get back the
      /// values they passed.
      /// </summary>
      public void execute( ref int aP0_FunId ,
                           ref short aP1_TDocId ,
                           ref string aP2_DocNro ,
                           ref string aP3_DocCat ,
                           ref DateTime aP4_DocVto )
      {
         this.AV8FunId = aP0_FunId;
         this.AV9TDocId = aP1_TDocId;
         this.AV10DocNro = aP2_DocNro;
         this.AV12DocCat = aP3_DocCat;
         this.AV11DocVto = aP4_DocVto;
         initialize();
         executePrivate();
         aP0_FunId=this.AV8FunId;
         aP1_TDocId=this.AV9TDocId;
         aP2_DocNro=this.AV10DocNro;
         aP3_DocCat=this.AV12DocCat;
         aP4_DocVto=this.AV11DocVto;
      }

      public DateTime executeUdp( ref int aP0_FunId ,
                                  ref short aP1_TDocId ,
                                  ref string aP2_DocNro ,
                                  ref string aP3_DocCat )
      {
         execute(ref aP0_FunId, ref aP1_TDocId, ref aP2_DocNro, ref aP3_DocCat, ref aP4_DocVto);
         return AV11DocVto ;
      }

      /// <summary>
      /// Runs the update in the background. A separate instance with its own context gets copies of
      /// the inputs and the caller's submit configuration, and is initialized here. executePrivate
      /// is then queued on the thread pool, so this method returns before the row is written.
      /// </summary>
      public void executeSubmit( ref int aP0_FunId ,
                                 ref short aP1_TDocId ,
                                 ref string aP2_DocNro ,
                                 ref string aP3_DocCat ,
                                 ref DateTime aP4_DocVto )
      {
         actfundatos objactfundatos;
         objactfundatos = new actfundatos();
         objactfundatos.AV8FunId = aP0_FunId;
         objactfundatos.AV9TDocId = aP1_TDocId;
         objactfundatos.AV10DocNro = aP2_DocNro;
         objactfundatos.AV12DocCat = aP3_DocCat;
         objactfundatos.AV11DocVto = aP4_DocVto;
         objactfundatos.context.SetSubmitInitialConfig(context);
         objactfundatos.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objactfundatos));
         aP0_FunId=this.AV8FunId;
         aP1_TDocId=this.AV9TDocId;
         aP2_DocNro=this.AV10DocNro;
         aP3_DocCat=this.AV12DocCat;
         aP4_DocVto=this.AV11DocVto;
      }

      /// <summary>
      /// Thread-pool entry point: any exception from the queued instance is written to the event
      /// log under the name PlanCapacitacion and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((actfundatos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P009Q2 */
         pr_default.execute(0, new Object[] {AV8FunId});
         // The query filters on a single FunId, and the unconditional break at the end of the body
         // means the body runs at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the locked row's values and their null flags out of the buffers filled by
            // getResults. All eight writable columns are loaded so that the ones not picked by
            // AV9TDocId are written back with the values just read.
            A81FunId = P009Q2_A81FunId[0] ;
            A507FunDocumTi = P009Q2_A507FunDocumTi[0] ;
            n507FunDocumTi = P009Q2_n507FunDocumTi[0] ;
            A120FunDocumNr = P009Q2_A120FunDocumNr[0] ;
            n120FunDocumNr = P009Q2_n120FunDocumNr[0] ;
            A1380FunDocumVt = P009Q2_A1380FunDocumVt[0] ;
            n1380FunDocumVt = P009Q2_n1380FunDocumVt[0] ;
            A508FunCredCiv = P009Q2_A508FunCredCiv[0] ;
            n508FunCredCiv = P009Q2_n508FunCredCiv[0] ;
            A517FunCarSalN = P009Q2_A517FunCarSalN[0] ;
            n517FunCarSalN = P009Q2_n517FunCarSalN[0] ;
            A518FunCarSalV = P009Q2_A518FunCarSalV[0] ;
            n518FunCarSalV = P009Q2_n518FunCarSalV[0] ;
            A513FunLicConC = P009Q2_A513FunLicConC[0] ;
            n513FunLicConC = P009Q2_n513FunLicConC[0] ;
            A512FunLicConN = P009Q2_A512FunLicConN[0] ;
            n512FunLicConN = P009Q2_n512FunLicConN[0] ;
            A514FunLicConV = P009Q2_A514FunLicConV[0] ;
            n514FunLicConV = P009Q2_n514FunLicConV[0] ;
            // Codes 1 and 2 change the document number and due date only when the stored
            // FunDocumTi matches the code's type. For example, AV9TDocId 1 with a stored "PA"
            // leaves both fields as read, and the row is rewritten unchanged. Clearing an n flag,
            // which getResults set from wasNull, keeps the new value from being written as null.
            if ( AV9TDocId == 1 )
            {
               if ( StringUtil.StrCmp(A507FunDocumTi, "DO") == 0 )
               {
                  A120FunDocumNr = AV10DocNro;
                  n120FunDocumNr = false;
                  A1380FunDocumVt = AV11DocVto;
                  n1380FunDocumVt = false;
               }
            }
            if ( AV9TDocId == 2 )
            {
               if ( StringUtil.StrCmp(A507FunDocumTi, "PA") == 0 )
               {
                  A120FunDocumNr = AV10DocNro;
                  n120FunDocumNr = false;
                  A1380FunDocumVt = AV11DocVto;
                  n1380FunDocumVt = false;
               }
            }
            // Codes 3 to 5 apply without checking FunDocumTi. Code 3 sets only FunCredCiv, from
            // the number. A code outside 1 to 5 changes no field, but the update below still runs.
            if ( AV9TDocId == 3 )
            {
               A508FunCredCiv = AV10DocNro;
               n508FunCredCiv = false;
            }
            // Code 4 stores the number and due date in the FunCarSal pair; AV12DocCat is not used
            // for this code.
            if ( AV9TDocId == 4 )
            {
               A517FunCarSalN = AV10DocNro;
               n517FunCarSalN = false;
               A518FunCarSalV = AV11DocVto;
               n518FunCarSalV = false;
            }
            // Code 5 is the only code that uses AV12DocCat, writing it together with the number
            // and due date into the three FunLicCon columns.
            if ( AV9TDocId == 5 )
            {
               A513FunLicConC = AV12DocCat;
               n513FunLicConC = false;
               A512FunLicConN = AV10DocNro;
               n512FunLicConN = false;
               A514FunLicConV = AV11DocVto;
               n514FunLicConV = false;
            }
            /* Using cursor P009Q3 */
            pr_default.execute(1, new Object[] {n120FunDocumNr, A120FunDocumNr, n1380FunDocumVt, A1380FunDocumVt, n508FunCredCiv, A508FunCredCiv, n517FunCarSalN, A517FunCarSalN, n518FunCarSalV, A518FunCarSalV, n513FunLicConC, A513FunLicConC, n512FunLicConN, A512FunLicConN, n514FunLicConV, A514FunLicConV, A81FunId});
            // The UPDATE just issued takes each nullable column as a flag and value pair, followed
            // by FunId, in the order of the @ parameters of P009Q3. Adding a column means changing
            // both lists together.
            pr_default.close(1);
            // Flags the Funciona table as changed in the default data store's smart cache once the
            // write has been issued.
            dsDefault.SmartCacheProvider.SetUpdated("Funciona") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes the read cursor after the single pass and before cleanup commits.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the update issued through pr_default; calcdocid, which only reads, has no such
         // step.
         this.context.CommitDataStores( "actfundatos",pr_default);
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections; a nested instance
         // leaves them to its caller.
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
      /// Allocates the one-element arrays that the provider fills on each fetch and creates
      /// pr_default with them. The order of the first array must match the buf indexes used for
      /// cursor 0 in getResults. The second cursor gets an empty list because the UPDATE returns no
      /// columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P009Q2_A81FunId = new int[1] ;
         P009Q2_A507FunDocumTi = new string[] {""} ;
         P009Q2_n507FunDocumTi = new bool[] {false} ;
         P009Q2_A120FunDocumNr = new string[] {""} ;
         P009Q2_n120FunDocumNr = new bool[] {false} ;
         P009Q2_A1380FunDocumVt = new DateTime[] {DateTime.MinValue} ;
         P009Q2_n1380FunDocumVt = new bool[] {false} ;
         P009Q2_A508FunCredCiv = new string[] {""} ;
         P009Q2_n508FunCredCiv = new bool[] {false} ;
         P009Q2_A517FunCarSalN = new string[] {""} ;
         P009Q2_n517FunCarSalN = new bool[] {false} ;
         P009Q2_A518FunCarSalV = new DateTime[] {DateTime.MinValue} ;
         P009Q2_n518FunCarSalV = new bool[] {false} ;
         P009Q2_A513FunLicConC = new string[] {""} ;
         P009Q2_n513FunLicConC = new bool[] {false} ;
         P009Q2_A512FunLicConN = new string[] {""} ;
         P009Q2_n512FunLicConN = new bool[] {false} ;
         P009Q2_A514FunLicConV = new DateTime[] {DateTime.MinValue} ;
         P009Q2_n514FunLicConV = new bool[] {false} ;
         A507FunDocumTi = "";
         A120FunDocumNr = "";
         A1380FunDocumVt = DateTime.MinValue;
         A508FunCredCiv = "";
         A517FunCarSalN = "";
         A518FunCarSalV = DateTime.MinValue;
         A513FunLicConC = "";
         A512FunLicConN = "";
         A514FunLicConV = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new actfundatos__default(),
            new Object[][] {
                new Object[] {
               P009Q2_A81FunId, P009Q2_A507FunDocumTi, P009Q2_n507FunDocumTi, P009Q2_A120FunDocumNr, P009Q2_n120FunDocumNr, P009Q2_A1380FunDocumVt, P009Q2_n1380FunDocumVt, P009Q2_A508FunCredCiv, P009Q2_n508FunCredCiv, P009Q2_A517FunCarSalN,
               P009Q2_n517FunCarSalN, P009Q2_A518FunCarSalV, P009Q2_n518FunCarSalV, P009Q2_A513FunLicConC, P009Q2_n513FunLicConC, P009Q2_A512FunLicConN, P009Q2_n512FunLicConN, P009Q2_A514FunLicConV, P009Q2_n514FunLicConV
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV fields hold the caller's inputs, A fields hold the current row's column values, and n
      /// fields hold whether each column was null.
      /// </summary>
      private DateTime AV11DocVto ;
      private DateTime A1380FunDocumVt ;
      private DateTime A518FunCarSalV ;
      private DateTime A514FunLicConV ;
      private short AV9TDocId ;
      private int AV8FunId ;
      private int A81FunId ;
      private string AV10DocNro ;
      private string AV12DocCat ;
      private string scmdbuf ;
      private string A507FunDocumTi ;
      private string A120FunDocumNr ;
      private string A508FunCredCiv ;
      private string A517FunCarSalN ;
      private string A513FunLicConC ;
      private string A512FunLicConN ;
      private bool n507FunDocumTi ;
      private bool n120FunDocumNr ;
      private bool n1380FunDocumVt ;
      private bool n508FunCredCiv ;
      private bool n517FunCarSalN ;
      private bool n518FunCarSalV ;
      private bool n513FunLicConC ;
      private bool n512FunLicConN ;
      private bool n514FunLicConV ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private int aP0_FunId ;
      private short aP1_TDocId ;
      private string aP2_DocNro ;
      private string aP3_DocCat ;
      private DateTime aP4_DocVto ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers registered with pr_default in initialize; index 0 of each holds the current
      /// row's value.
      /// </summary>
      private int[] P009Q2_A81FunId ;
      private string[] P009Q2_A507FunDocumTi ;
      private bool[] P009Q2_n507FunDocumTi ;
      private string[] P009Q2_A120FunDocumNr ;
      private bool[] P009Q2_n120FunDocumNr ;
      private DateTime[] P009Q2_A1380FunDocumVt ;
      private bool[] P009Q2_n1380FunDocumVt ;
      private string[] P009Q2_A508FunCredCiv ;
      private bool[] P009Q2_n508FunCredCiv ;
      private string[] P009Q2_A517FunCarSalN ;
      private bool[] P009Q2_n517FunCarSalN ;
      private DateTime[] P009Q2_A518FunCarSalV ;
      private bool[] P009Q2_n518FunCarSalV ;
      private string[] P009Q2_A513FunLicConC ;
      private bool[] P009Q2_n513FunLicConC ;
      private string[] P009Q2_A512FunLicConN ;
      private bool[] P009Q2_n512FunLicConN ;
      private DateTime[] P009Q2_A514FunLicConV ;
      private bool[] P009Q2_n514FunLicConV ;
   }

   /// <summary>
   /// Defines the two statements used by actfundatos: index 0 reads the row and index 1 updates it,
   /// matching the numbers passed to pr_default.execute.
   /// </summary>
   public class actfundatos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance; cursorDefinitions
      /// fills the array only while it is still null.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]), new UpdateCursor(def[1])};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP009Q2;
            prmP009Q2 = new Object[] {
            new ParDef("@AV8FunId",GXType.Int32,9,0)
            };
            Object[] prmP009Q3;
            prmP009Q3 = new Object[] {
            new ParDef("@FunDocumNr",GXType.Char,15,0){Nullable=true} ,
            new ParDef("@FunDocumVt",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@FunCredCiv",GXType.Char,9,0){Nullable=true} ,
            new ParDef("@FunCarSalN",GXType.Char,10,0){Nullable=true} ,
            new ParDef("@FunCarSalV",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@FunLicConC",GXType.Char,8,0){Nullable=true} ,
            new ParDef("@FunLicConN",GXType.Char,9,0){Nullable=true} ,
            new ParDef("@FunLicConV",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@FunId",GXType.Int32,9,0)
            };
            // P009Q2 reads with UPDLOCK, so other writers are held off between the read and the
            // UPDATE. P009Q3 writes eight columns and never FunDocumTi, which is only read.
            def = new CursorDef[] {
                new CursorDef("P009Q2", "SELECT [FunId], [FunDocumTi], [FunDocumNr], [FunDocumVt], [FunCredCiv], [FunCarSalN], [FunCarSalV], [FunLicConC], [FunLicConN], [FunLicConV] FROM [Funciona] WITH (UPDLOCK) WHERE [FunId] = @AV8FunId ORDER BY [FunId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009Q2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P009Q3", "UPDATE [Funciona] SET [FunDocumNr]=@FunDocumNr, [FunDocumVt]=@FunDocumVt, [FunCredCiv]=@FunCredCiv, [FunCarSalN]=@FunCarSalN, [FunCarSalV]=@FunCarSalV, [FunLicConC]=@FunLicConC, [FunLicConN]=@FunLicConN, [FunLicConV]=@FunLicConV  WHERE [FunId] = @FunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009Q3)
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into the buffers for cursor 0, each value followed by its wasNull
      /// flag. The second getString argument is the read length and matches the update parameter
      /// sizes, for example 15 for FunDocumNr.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 15);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 9);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 10);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  return;
         }
      }

      /// <summary>
      /// Hands parameter binding to the base helper, which works from the ParDef list given to each
      /// CursorDef.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
            base.setParameters(cursor , stmt , parms);
      }

   }

}
