/*
 * Maintains table E in the TELLAVIO_MASTER database, keyed by AplId and EBase, according to a
 * one-letter action. "L" reads ENombre and EVersion for the key, and "G" updates the row for the
 * key or inserts one when none exists. "E" deletes the rows matching the key, where a blank key
 * part drops that filter. The procedure runs each action through cursors that
 * mane__tellavio_master declares by index, and initialize binds each index to its result buffers,
 * so an index, its CursorDef and its buffer list must stay in step. cleanup ends every run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public class mane : GXProcedure
    {
        /// <summary>
        /// Set to 1 when the "L" lookup finds a row.
        /// </summary>
        private short AV15GXLvl5;
        /// <summary>
        /// Set to 1 when the "G" locked read finds a row, choosing update over insert.
        /// </summary>
        private short AV16GXLvl18;
        private int GX_INS130;
        private String AV8accion;
        private String AV9AplId;
        private String AV10EBase;
        private String AV11ENombre;
        /// <summary>
        /// Stored in E as a decimal with precision 6 and scale 2, so values range up to 9999.99.
        /// </summary>
        private decimal AV12EVersion;
        private String scmdbuf;
        private String A1297EBase;
        private String A1296AplId;
        private String A1298ENombre;
        private decimal A1299EVersion;
        private String Gx_emsg;
        private IGxDataStore dsTELLAVIO_MASTER;
        private IGxDataStore dsMaster;
        private IGxDataStore dsDefault;
        /// <summary>
        /// Runs all six cursors against TELLAVIO_MASTER: 0 lookup, 1 locked read, 2 update, 3
        /// insert, 4 dynamic select, 5 delete.
        /// </summary>
        private IDataStoreProvider pr_tellavio_master;
        private String[] P007J2_A1297EBase;
        private String[] P007J2_A1296AplId;
        private String[] P007J2_A1298ENombre;
        private decimal[] P007J2_A1299EVersion;
        private String[] P007J3_A1297EBase;
        private String[] P007J3_A1296AplId;
        private String[] P007J3_A1298ENombre;
        private decimal[] P007J3_A1299EVersion;
        private String[] P007J6_A1297EBase;
        private String[] P007J6_A1296AplId;
        private IDataStoreProvider pr_default;
        private String aP3_ENombre;
        /// <summary>
        /// Ref target used by executeUdp; its value is sent in as the version and then overwritten
        /// with the result.
        /// </summary>
        private decimal aP4_EVersion;

        /// <summary>
        /// Owns a fresh context, so IsMain is true and cleanup closes its connections.
        /// </summary>
        public mane()
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
            dsMaster = context.GetDataStore("Master");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Humano");
         }

        /// <summary>
        /// Works inside the caller's context, whose connections cleanup leaves open.
        /// </summary>
        public mane(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
            dsMaster = context.GetDataStore("Master");
            dsDefault = context.GetDataStore("Default");
         }

        /// <summary>
        /// All five arguments are copied into fields before initialize runs. Afterwards name and
        /// version are copied back: for "L" they carry the row's values, and for every other action
        /// they come back exactly as passed.
        /// </summary>
        public void execute( String aP0_accion ,
                             String aP1_AplId ,
                             String aP2_EBase ,
                             ref String aP3_ENombre ,
                             ref decimal aP4_EVersion )
        {
            this.AV8accion = aP0_accion;
            this.AV9AplId = aP1_AplId;
            this.AV10EBase = aP2_EBase;
            this.AV11ENombre = aP3_ENombre;
            this.AV12EVersion = aP4_EVersion;
            initialize();
            executePrivate();
            aP3_ENombre=this.AV11ENombre;
            aP4_EVersion=this.AV12EVersion;
         }

        /// <summary>
        /// The version sent in is the field aP4_EVersion, which is 0 on a new instance and the
        /// previous result on a reused one; a "G" call through this entry writes that value as the
        /// version.
        /// </summary>
        public decimal executeUdp( String aP0_accion ,
                                   String aP1_AplId ,
                                   String aP2_EBase ,
                                   ref String aP3_ENombre )
        {
            execute(aP0_accion, aP1_AplId, aP2_EBase, ref aP3_ENombre, ref aP4_EVersion);
            return AV12EVersion ;
         }

        /// <summary>
        /// Queues a fresh instance to the thread pool and returns at once; the ref values are
        /// copied back from this instance, not from the queued one.
        /// </summary>
        public void executeSubmit( String aP0_accion ,
                                   String aP1_AplId ,
                                   String aP2_EBase ,
                                   ref String aP3_ENombre ,
                                   ref decimal aP4_EVersion )
        {
            mane objmane;
            objmane = new mane();
            objmane.AV8accion = aP0_accion;
            objmane.AV9AplId = aP1_AplId;
            objmane.AV10EBase = aP2_EBase;
            objmane.AV11ENombre = aP3_ENombre;
            objmane.AV12EVersion = aP4_EVersion;
            objmane.context.SetSubmitInitialConfig(context);
            objmane.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (Object)objmane);
            aP3_ENombre=this.AV11ENombre;
            aP4_EVersion=this.AV12EVersion;
         }

        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((mane)stateInfo).executePrivate();
            }
            catch ( System.Exception e )
            {
               // The exception is logged under "PlanCapacitacion" and rethrown.
               GXUtil.SaveToEventLog("PlanCapacitacion",e);
               throw;
            }
         }

        private void executePrivate( )
        {
            /* Using cursor P007J2 */
            if ( StringUtil.StrCmp(AV8accion, "L") == 0 )
            {
               AV15GXLvl5 = 0;
               pr_tellavio_master.execute(0, new Object[] {AV9AplId, AV10EBase});
               while ( (pr_tellavio_master.getStatus(0) != 101) )
               {
                  A1297EBase = P007J2_A1297EBase[0];
                  A1296AplId = P007J2_A1296AplId[0];
                  A1298ENombre = P007J2_A1298ENombre[0];
                  A1299EVersion = P007J2_A1299EVersion[0];
                  AV15GXLvl5 = 1;
                  AV11ENombre = A1298ENombre;
                  AV12EVersion = A1299EVersion;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_tellavio_master.close(0);
               // With no match, the name becomes "" and the version becomes 0, the same values a
               // row holding a blank name and version 0 would give.
               if ( AV15GXLvl5 == 0 )
               {
                  AV11ENombre = "";
                  AV12EVersion = 0;
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV8accion, "G") == 0 )
               {
                  AV16GXLvl18 = 0;
                  /* Using cursor P007J3 */
                  pr_tellavio_master.execute(1, new Object[] {AV9AplId, AV10EBase});
                  while ( (pr_tellavio_master.getStatus(1) != 101) )
                  {
                     A1297EBase = P007J3_A1297EBase[0];
                     A1296AplId = P007J3_A1296AplId[0];
                     A1298ENombre = P007J3_A1298ENombre[0];
                     A1299EVersion = P007J3_A1299EVersion[0];
                     AV16GXLvl18 = 1;
                     // A name that is blank after trimming trailing spaces keeps the stored name,
                     // and a version of 0 keeps the stored version. For example, a stored "Ventas"
                     // with 1.50 and a call with "" and 2.00 writes "Ventas" with 2.00.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ENombre)) )
                     {
                        A1298ENombre = AV11ENombre;
                     }
                     if ( Convert.ToDecimal(0) != AV12EVersion )
                     {
                        A1299EVersion = AV12EVersion;
                     }
                     /* Using cursor P007J4 */
                     pr_tellavio_master.execute(2, new Object[] {A1298ENombre, A1299EVersion, A1296AplId, A1297EBase});
                     pr_tellavio_master.close(2);
                     // Flags table E as updated in the data store's smart cache after each write.
                     dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("E") ;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_tellavio_master.close(1);
                  // With no row for the key, the new row is inserted with the values exactly as
                  // passed, including a blank name or a zero version.
                  if ( AV16GXLvl18 == 0 )
                  {
                     A1296AplId = AV9AplId;
                     A1297EBase = AV10EBase;
                     A1298ENombre = AV11ENombre;
                     A1299EVersion = AV12EVersion;
                     /* Using cursor P007J5 */
                     pr_tellavio_master.execute(3, new Object[] {A1296AplId, A1297EBase, A1298ENombre, A1299EVersion});
                     pr_tellavio_master.close(3);
                     dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("E") ;
                     // Status 1 after the insert sets Gx_err to 1 with the GXM_noupdate message;
                     // any other status clears both. Callers read them from the context.
                     if ( pr_tellavio_master.getStatus(3) == 1 )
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
               }
               else
               {
                  if ( StringUtil.StrCmp(AV8accion, "E") == 0 )
                  {
                     // dynParam passes these four values to getDynamicStatement, which builds the
                     // SQL for cursor 4; only the first two decide the WHERE clause.
                     pr_tellavio_master.dynParam(4, new Object[]{ new Object[]{
                                                               AV9AplId ,
                                                               AV10EBase ,
                                                               A1296AplId ,
                                                               A1297EBase } ,
                                                               new int[] {
                                                               }
                                                               });
                     /* Using cursor P007J6 */
                     pr_tellavio_master.execute(4, new Object[] {AV9AplId, AV10EBase});
                     // Each selected row is deleted by its own key through cursor 5 while cursor 4
                     // keeps reading.
                     while ( (pr_tellavio_master.getStatus(4) != 101) )
                     {
                        A1297EBase = P007J6_A1297EBase[0];
                        A1296AplId = P007J6_A1296AplId[0];
                        /* Using cursor P007J7 */
                        pr_tellavio_master.execute(5, new Object[] {A1296AplId, A1297EBase});
                        pr_tellavio_master.close(5);
                        dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("E") ;
                        pr_tellavio_master.readNext(4);
                     }
                     pr_tellavio_master.close(4);
                  }
               }
            }
            // Any action other than "L", "G" or "E" does nothing and comes straight here.
            cleanup();
         }

        public override void cleanup( )
        {
            // The commit is issued through pr_default, while the writes went through
            // pr_tellavio_master.
            context.CommitDataStores("mane",pr_default);
            CloseOpenCursors();
            // True only for an instance built by the parameterless constructor.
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
            P007J2_A1297EBase = new String[] {""} ;
            P007J2_A1296AplId = new String[] {""} ;
            P007J2_A1298ENombre = new String[] {""} ;
            P007J2_A1299EVersion = new decimal[1] ;
            A1297EBase = "";
            A1296AplId = "";
            A1298ENombre = "";
            P007J3_A1297EBase = new String[] {""} ;
            P007J3_A1296AplId = new String[] {""} ;
            P007J3_A1298ENombre = new String[] {""} ;
            P007J3_A1299EVersion = new decimal[1] ;
            Gx_emsg = "";
            P007J6_A1297EBase = new String[] {""} ;
            P007J6_A1296AplId = new String[] {""} ;
            // Buffer lists follow the cursor index: 0 and 1 receive four columns, 4 receives EBase
            // and AplId, and the write cursors 2, 3 and 5 get empty lists.
            pr_tellavio_master = new DataStoreProvider(context, new mane__tellavio_master(),
               new Object[][] {
               new Object[] {
               P007J2_A1297EBase, P007J2_A1296AplId, P007J2_A1298ENombre, P007J2_A1299EVersion
               }
               , new Object[] {
               P007J3_A1297EBase, P007J3_A1296AplId, P007J3_A1298ENombre, P007J3_A1299EVersion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007J6_A1297EBase, P007J6_A1296AplId
               }
               , new Object[] {
               }
               }
            );
            /* GeneXus formulas. */
            context.Gx_err = 0;
         }
      }

      /// <summary>
      /// Holds the SQL for table E in the TELLAVIO_MASTER database. The definitions are static and
      /// built once per process.
      /// </summary>
      public class mane__tellavio_master : DataStoreHelperBase, IDataStoreHelper
      {
         /// <summary>
         /// The array order is the index used by execute, getResults and the buffer lists in
         /// initialize, so inserting or reordering an entry shifts all three.
         /// </summary>
         public ICursor[] getCursors( )
         {
            cursorDefinitions();
            return new Cursor[] {
             new ForEachCursor(def[0])
            ,new ForEachCursor(def[1])
            ,new UpdateCursor(def[2])
            ,new UpdateCursor(def[3])
            ,new ForEachCursor(def[4])
            ,new UpdateCursor(def[5]) };
         }

         /// <summary>
         /// Built on first use and shared by every instance in the process.
         /// </summary>
         private static CursorDef[] def;
         private void cursorDefinitions( )
         {
            if ( def == null )
            {
               Object[] prmP007J2;
               // Parameter sizes follow the columns: AplId 3 characters, EBase 30 and ENombre 50.
               prmP007J2 = new Object[] {
               new ParDef("@AV9AplId",GXType.NChar,3,0) ,
               new ParDef("@AV10EBase",GXType.NChar,30,0)
               };
               Object[] prmP007J3;
               prmP007J3 = new Object[] {
               new ParDef("@AV9AplId",GXType.NChar,3,0) ,
               new ParDef("@AV10EBase",GXType.NChar,30,0)
               };
               Object[] prmP007J4;
               prmP007J4 = new Object[] {
               new ParDef("@ENombre",GXType.NChar,50,0) ,
               new ParDef("@EVersion",GXType.Decimal,6,2) ,
               new ParDef("@AplId",GXType.NChar,3,0) ,
               new ParDef("@EBase",GXType.NChar,30,0)
               };
               Object[] prmP007J5;
               prmP007J5 = new Object[] {
               new ParDef("@AplId",GXType.NChar,3,0) ,
               new ParDef("@EBase",GXType.NChar,30,0) ,
               new ParDef("@ENombre",GXType.NChar,50,0) ,
               new ParDef("@EVersion",GXType.Decimal,6,2)
               };
               Object[] prmP007J6;
               prmP007J6 = new Object[] {
               new ParDef("@AV9AplId",GXType.NChar,3,0) ,
               new ParDef("@AV10EBase",GXType.NChar,30,0)
               };
               Object[] prmP007J7;
               prmP007J7 = new Object[] {
               new ParDef("@AplId",GXType.NChar,3,0) ,
               new ParDef("@EBase",GXType.NChar,30,0)
               };
               // Cursor 0 reads without locks and cursor 1 with UPDLOCK; the text given for cursor
               // 4 is not run as written, because getDynamicStatement supplies its SQL.
               def= new CursorDef[] {
                   new CursorDef("P007J2", "SELECT [EBase], [AplId], [ENombre], [EVersion] FROM [TELLAVIO_MASTER]..[E] WITH (NOLOCK) WHERE [AplId] = @AV9AplId and [EBase] = @AV10EBase ORDER BY [AplId], [EBase] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007J2,1,GxCacheFrequency.OFF,false,true )
                  ,new CursorDef("P007J3", "SELECT [EBase], [AplId], [ENombre], [EVersion] FROM [TELLAVIO_MASTER]..[E] WITH (UPDLOCK) WHERE [AplId] = @AV9AplId and [EBase] = @AV10EBase ORDER BY [AplId], [EBase] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007J3,1,GxCacheFrequency.OFF,true,true )
                  ,new CursorDef("P007J4", "UPDATE [TELLAVIO_MASTER]..[E] SET [ENombre]=@ENombre, [EVersion]=@EVersion  WHERE [AplId] = @AplId AND [EBase] = @EBase", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007J4)
                  ,new CursorDef("P007J5", "INSERT INTO [TELLAVIO_MASTER]..[E]([AplId], [EBase], [ENombre], [EVersion]) VALUES(@AplId, @EBase, @ENombre, @EVersion)", GxErrorMask.GX_NOMASK,prmP007J5)
                  ,new CursorDef("P007J6", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007J6,1,GxCacheFrequency.OFF,true,false )
                  ,new CursorDef("P007J7", "DELETE FROM [TELLAVIO_MASTER]..[E]  WHERE [AplId] = @AplId AND [EBase] = @EBase", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007J7)
               };
            }
         }

         /// <summary>
         /// Builds the select for cursor 4. A non-blank AplId or EBase adds an equality condition
         /// for that column. For example, AplId "ABC" with a blank EBase gives a WHERE on AplId
         /// only and flags the second parameter.
         /// </summary>
         protected Object[] conditional_P007J6( IGxContext context ,
                                                String AV9AplId ,
                                                String AV10EBase ,
                                                String A1296AplId ,
                                                String A1297EBase )
         {
            System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
            String scmdbuf;
            short[] GXv_int6;
            // One flag per parameter, in the order of prmP007J6; a 1 marks a parameter whose
            // condition was not added.
            GXv_int6 = new short [2] ;
            Object[] GXv_Object7;
            GXv_Object7 = new Object [2] ;
            scmdbuf = "SELECT [EBase], [AplId] FROM [TELLAVIO_MASTER]..[E] WITH (UPDLOCK)";
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9AplId))) )
            {
               AddWhere(sWhereString, "([AplId] = @AV9AplId)");
            }
            else
            {
               GXv_int6[0] = 1 ;
            }
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10EBase))) )
            {
               AddWhere(sWhereString, "([EBase] = @AV10EBase)");
            }
            else
            {
               GXv_int6[1] = 1 ;
            }
            // With both values blank no condition is added, so every row of E is selected and the
            // delete loop removes each one.
            scmdbuf = scmdbuf + sWhereString;
            scmdbuf = scmdbuf + " ORDER BY [AplId], [EBase]";
            // Returns the SQL text in element 0 and the skip flags in element 1.
            GXv_Object7[0] = scmdbuf;
            GXv_Object7[1] = GXv_int6;
            return GXv_Object7 ;
         }

         /// <summary>
         /// Only cursor 4 is built at run time; every other index falls through to the base class.
         /// </summary>
         public override Object [] getDynamicStatement( int cursor ,
                                                        IGxContext context ,
                                                        Object [] dynConstraints )
         {
            switch ( cursor )
            {
                  case 4 :
                        return conditional_P007J6(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] );
            }
            return base.getDynamicStatement(cursor, context, dynConstraints);
         }

         /// <summary>
         /// The columns arrive in SELECT order, EBase before AplId, and each is read up to its
         /// declared length; only cursors 0, 1 and 4 return rows.
         /// </summary>
         public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
         {
            switch ( cursor )
            {
                  case 0 :
                     ((String[]) buf[0])[0] = rslt.getString(1, 30);
                     ((String[]) buf[1])[0] = rslt.getString(2, 3);
                     ((String[]) buf[2])[0] = rslt.getString(3, 50);
                     ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                     return;
                  case 1 :
                     ((String[]) buf[0])[0] = rslt.getString(1, 30);
                     ((String[]) buf[1])[0] = rslt.getString(2, 3);
                     ((String[]) buf[2])[0] = rslt.getString(3, 50);
                     ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                     return;
                  case 4 :
                     ((String[]) buf[0])[0] = rslt.getString(1, 30);
                     ((String[]) buf[1])[0] = rslt.getString(2, 3);
                     return;
            }
         }

         /// <summary>
         /// Names the data store that every cursor of this helper runs against.
         /// </summary>
         public override String getDataStoreName( )
         {
            return "TELLAVIO_MASTER";
         }

         void IDataStoreHelper.setParameters( int cursor ,
                                              IFieldSetter stmt ,
                                              Object [] parms )
         {
            base.setParameters(cursor, stmt, parms);
         }

      }

}
