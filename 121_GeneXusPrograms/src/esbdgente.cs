/*
 * Returns true when a database holds a user table named PARAMETR and pparlc reports "GEN". execute
 * first stores the given base name in the global SdtsdtGlobal object. It then queries the SQL
 * Server sysobjects catalog through cursor P003J2 and, only if the table exists, calls pparlc with
 * "VARIOS" and "Aplicacion" and compares the text it hands back. initialize must run before
 * executePrivate, because it builds the DataStoreProvider that binds the cursor to its one-element
 * result arrays. executePrivate ends every run by calling cleanup.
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
    public class esbdgente : GXProcedure
    {
        /// <summary>
        /// Set to 1 once the catalog cursor yields a row; if it is still 0 after the loop, the
        /// table was not found.
        /// </summary>
        private short AV15GXLvl8;
        private short GXt_int4;
        private String AV8base;
        private String scmdbuf;
        private String A1108Sysobjects;
        private String A1109SysobjectX;
        private String Gx_msg;
        private String GXt_char1;
        private String GXt_char2;
        private String GXt_char3;
        /// <summary>
        /// Result handed back through the out parameter; execute and executeSubmit both reset it to
        /// false before running.
        /// </summary>
        private bool AV10es;
        private IGxDataStore dsTELLAVIO_MASTER;
        private IGxDataStore dsMaster;
        private IGxDataStore dsDefault;
        private IDataStoreProvider pr_default;
        private String[] P003J2_A1108Sysobjects;
        private String[] P003J2_A1109SysobjectX;
        /// <summary>
        /// Out target that executeUdp passes to execute, so that executeUdp can return a plain
        /// bool.
        /// </summary>
        private bool aP1_es;
        private SdtsdtGlobal AV11SdtGlobal;

        /// <summary>
        /// Creates and owns its own context, so IsMain is true and cleanup closes the connections
        /// when the run ends.
        /// </summary>
        public esbdgente()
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
        /// Shares the caller's context, so cleanup leaves the caller's connections open.
        /// </summary>
        public esbdgente(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
            dsMaster = context.GetDataStore("Master");
            dsDefault = context.GetDataStore("Default");
         }

        public void execute( String aP0_base ,
                             out bool aP1_es )
        {
            this.AV8base = aP0_base;
            this.AV10es = false ;
            // Order matters: executePrivate reads through pr_default, and only initialize creates
            // it.
            initialize();
            executePrivate();
            aP1_es=this.AV10es;
         }

        public bool executeUdp( String aP0_base )
        {
            execute(aP0_base, out aP1_es);
            return AV10es ;
         }

        /// <summary>
        /// Runs the check on a fresh instance queued to the thread pool and does not wait for it;
        /// aP1_es is read from this instance, not from the queued one.
        /// </summary>
        public void executeSubmit( String aP0_base ,
                                   out bool aP1_es )
        {
            esbdgente objesbdgente;
            objesbdgente = new esbdgente();
            objesbdgente.AV8base = aP0_base;
            objesbdgente.AV10es = false ;
            objesbdgente.context.SetSubmitInitialConfig(context);
            objesbdgente.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (Object)objesbdgente);
            aP1_es=this.AV10es;
         }

        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((esbdgente)stateInfo).executePrivate();
            }
            catch ( System.Exception e )
            {
               // The exception is logged under "PlanCapacitacion" and then rethrown unchanged.
               GXUtil.SaveToEventLog("PlanCapacitacion",e);
               throw;
            }
         }

        private void executePrivate( )
        {
            // The global object is fetched, its Base is replaced by the requested name, and it is
            // saved back before the catalog query runs, so the stored base changes even when the
            // result turns out false.
            new get_sdtglobal(context ).execute( out  AV11SdtGlobal) ;
            new desconecta(context ).execute(  "default",  "N") ;
            AV11SdtGlobal.gxTpr_Base = AV8base;
            new set_sdtglobal(context ).execute( ref  AV11SdtGlobal) ;
            /* Using cursor P003J2 */
            AV15GXLvl8 = 0;
            pr_default.execute(0);
            // Status 101 marks the end of the result set; any row sets the result to true, and
            // later rows only overwrite the same buffers.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1108Sysobjects = P003J2_A1108Sysobjects[0];
               A1109SysobjectX = P003J2_A1109SysobjectX[0];
               AV15GXLvl8 = 1;
               AV10es = true;
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // No row at all leaves the result false.
            if ( AV15GXLvl8 == 0 )
            {
               AV10es = false;
            }
            if ( AV10es )
            {
               GXt_char1 = Gx_msg;
               GXt_char2 = "VARIOS";
               GXt_char3 = "Aplicacion";
               GXt_int4 = 0;
               // pparlc returns its text through the last ref argument, which is copied to Gx_msg;
               // the true result survives only when that text compares equal to "GEN".
               new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char3, ref  GXt_int4, ref  GXt_char1) ;
               Gx_msg = GXt_char1;
               if ( StringUtil.StrCmp(Gx_msg, "GEN") != 0 )
               {
                  AV10es = false;
               }
            }
            cleanup();
         }

        /// <summary>
        /// Cursors are released first; connections are closed only when this instance owns its
        /// context.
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

        public override void initialize( )
        {
            AV11SdtGlobal = new SdtsdtGlobal(context);
            scmdbuf = "";
            P003J2_A1108Sysobjects = new String[] {""} ;
            P003J2_A1109SysobjectX = new String[] {""} ;
            A1108Sysobjects = "";
            A1109SysobjectX = "";
            Gx_msg = "";
            GXt_char1 = "";
            GXt_char2 = "";
            GXt_char3 = "";
            // The two one-element arrays are the buffers for cursor 0; getResults overwrites
            // element 0 for each row read.
            pr_default = new DataStoreProvider(context, new esbdgente__default(),
               new Object[][] {
               new Object[] {
               P003J2_A1108Sysobjects, P003J2_A1109SysobjectX
               }
               }
            );
            /* GeneXus formulas. */
            context.Gx_err = 0;
         }
      }

      public class esbdgente__default : DataStoreHelperBase, IDataStoreHelper
      {
         public ICursor[] getCursors( )
         {
            cursorDefinitions();
            return new Cursor[] {
             new ForEachCursor(def[0])
            };
         }

         /// <summary>
         /// Built on first use and shared by every instance in the process.
         /// </summary>
         private static CursorDef[] def;
         private void cursorDefinitions( )
         {
            if ( def == null )
            {
               Object[] prmP003J2;
               prmP003J2 = new Object[] {
               };
               // Comparing UPPER([name]) finds the table in any letter case, and xtype 'U' limits
               // the match to user tables.
               def= new CursorDef[] {
                   new CursorDef("P003J2", "SELECT [name], [xtype] FROM [sysobjects] WITH (NOLOCK) WHERE (UPPER([name]) = 'PARAMETR') AND ([xtype] = 'U') ORDER BY [name] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003J2,100,GxCacheFrequency.OFF,false,false )
               };
            }
         }

         public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
         {
            switch ( cursor )
            {
                  // The name is read up to 128 characters and xtype up to 2, into the buffers in
                  // the order initialize listed them.
                  case 0 :
                     ((String[]) buf[0])[0] = rslt.getString(1, 128);
                     ((String[]) buf[1])[0] = rslt.getString(2, 2);
                     return;
            }
         }

         void IDataStoreHelper.setParameters( int cursor ,
                                              IFieldSetter stmt ,
                                              Object [] parms )
         {
            base.setParameters(cursor, stmt, parms);
         }

      }

}
