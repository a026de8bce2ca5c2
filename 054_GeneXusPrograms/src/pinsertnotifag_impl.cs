/*
 * Records pending NotifAG notifications dated with the server date, inserting one only when the
 * same FunId, date and NotifTipo has none yet. With a positive EvOFunId it notifies that one
 * FunId: 'AutoEva' when EvOFunId equals EvRFunId, otherwise 'Evaluado'. Otherwise it walks every
 * EvaluacionR row of the EvId, joined to its Evaluacion. It notifies each EvRFunId as 'Evaluador'
 * when it differs from the evaluation's EvOFunId, and as 'AutoEva' when it is the same. The helper
 * defines five cursors, four existence checks and the EvaluacionR walk, and cleanup commits the
 * inserts.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pinsertnotifag : GXProcedure
   {
      /// <summary>
      /// Creates its own context and data stores. IsMain makes cleanup close the connections when
      /// the run ends.
      /// </summary>
      public pinsertnotifag( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Runs within the caller's context. IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pinsertnotifag( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The three ids are stored in fields for executePrivate to read. The messages collection is
      /// copied out after the run.
      /// </summary>
      public void execute( int aP0_EvId ,
                           int aP1_EvOFunId ,
                           int aP2_EvRFunId ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_messages )
      {
         this.AV8EvId = aP0_EvId;
         this.AV14EvOFunId = aP1_EvOFunId;
         this.AV15EvRFunId = aP2_EvRFunId;
         this.AV12messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // initialize must run before executePrivate because it creates pr_default and the P00DF4
         // buffers the loop reads.
         initialize();
         executePrivate();
         aP3_messages=this.AV12messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( int aP0_EvId ,
                                                                             int aP1_EvOFunId ,
                                                                             int aP2_EvRFunId )
      {
         execute(aP0_EvId, aP1_EvOFunId, aP2_EvRFunId, out aP3_messages);
         return AV12messages ;
      }

      /// <summary>
      /// Prepares a separate instance with the caller's submit configuration and queues its
      /// executePrivate on a thread-pool thread. This method returns without waiting.
      /// </summary>
      public void executeSubmit( int aP0_EvId ,
                                 int aP1_EvOFunId ,
                                 int aP2_EvRFunId ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_messages )
      {
         pinsertnotifag objpinsertnotifag;
         objpinsertnotifag = new pinsertnotifag();
         objpinsertnotifag.AV8EvId = aP0_EvId;
         objpinsertnotifag.AV14EvOFunId = aP1_EvOFunId;
         objpinsertnotifag.AV15EvRFunId = aP2_EvRFunId;
         objpinsertnotifag.AV12messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         objpinsertnotifag.context.SetSubmitInitialConfig(context);
         objpinsertnotifag.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpinsertnotifag);
         aP3_messages=this.AV12messages;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pinsertnotifag stateInfoObj = (pinsertnotifag) stateInfo;
            stateInfoObj.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The date comes from DateTimeUtil.ServerDate through pr_default. The same value is the
         // duplicate-check key and the NotifFecha of every insert in this run.
         AV9Fecha = DateTimeUtil.ServerDate( context, pr_default);
         // A positive EvOFunId selects the single-FunId mode. Zero or a negative value switches to
         // walking the EvaluacionR rows of AV8EvId.
         if ( AV14EvOFunId > 0 )
         {
            // In this branch EvRFunId only decides the NotifTipo. The notification always goes to
            // EvOFunId.
            if ( AV14EvOFunId == AV15EvRFunId )
            {
               // 0 means no existing notification was found. The 'AutoEva' check for EvOFunId on
               // AV9Fecha sets it to 1 when the query returns any row, and only the status is
               // used, with no columns read.
               AV19GXLvl12 = 0;
               /* Using cursor P00DF2 */
               pr_default.execute(0, new Object[] {AV14EvOFunId, AV9Fecha});
               if ( (pr_default.getStatus(0) != 101) )
               {
                  AV19GXLvl12 = 1 ;
               }
               pr_default.close(0);
               // Marks NotifAG as updated in the default data store's smart cache. This happens
               // after every check, whether or not an insert follows.
               dsDefault.SmartCacheProvider.SetUpdated("NotifAG") ;
               if ( AV19GXLvl12 == 0 )
               {
                  // A fresh SdtNotifAG is built for each insert. Its NotifTipo and text match the
                  // check just made, and its state is 'P'.
                  AV13NotifAG = new SdtNotifAG(context);
                  AV13NotifAG.gxTpr_Notifunid = AV14EvOFunId;
                  AV13NotifAG.gxTpr_Notifecha = AV9Fecha;
                  AV13NotifAG.gxTpr_Notitipo = "AutoEva";
                  AV13NotifAG.gxTpr_Notidesc = "Tiene una Autoevaluación pendiente";
                  AV13NotifAG.gxTpr_Notiestado = "P";
                  AV13NotifAG.Insert();
               }
            }
            else
            {
               // Same flag pattern, but the lookup on EvOFunId and AV9Fecha checks for NotifTipo
               // 'Evaluado'.
               AV20GXLvl31 = 0;
               /* Using cursor P00DF3 */
               pr_default.execute(1, new Object[] {AV14EvOFunId, AV9Fecha});
               if ( (pr_default.getStatus(1) != 101) )
               {
                  AV20GXLvl31 = 1 ;
               }
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("NotifAG") ;
               if ( AV20GXLvl31 == 0 )
               {
                  AV13NotifAG = new SdtNotifAG(context);
                  AV13NotifAG.gxTpr_Notifunid = AV14EvOFunId;
                  AV13NotifAG.gxTpr_Notifecha = AV9Fecha;
                  AV13NotifAG.gxTpr_Notitipo = "Evaluado";
                  AV13NotifAG.gxTpr_Notidesc = "Tiene evaluaciones pendientes para visualizar";
                  AV13NotifAG.gxTpr_Notiestado = "P";
                  AV13NotifAG.Insert();
               }
            }
         }
         else
         {
            /* Using cursor P00DF4 */
            pr_default.execute(2, new Object[] {AV8EvId});
            // Walks the EvaluacionR rows of the evaluation. The existence checks use other cursors
            // of the same provider while this one stays open.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1274EvRFunId = P00DF4_A1274EvRFunId[0] ;
               A1265EvId = P00DF4_A1265EvId[0] ;
               A1273EvOFunId = P00DF4_A1273EvOFunId[0] ;
               // For example, with EvOFunId 3 and EvaluacionR rows whose EvRFunId is 5 and 3,
               // FunId 5 gets 'Evaluador' and FunId 3 gets 'AutoEva'. Each is inserted only when
               // none exists for that date.
               if ( A1274EvRFunId != A1273EvOFunId )
               {
                  // The check is keyed on the row's EvRFunId, not on the EvOFunId argument, which
                  // is zero or negative in this branch.
                  AV22GXLvl58 = 0;
                  /* Using cursor P00DF5 */
                  pr_default.execute(3, new Object[] {A1274EvRFunId, AV9Fecha});
                  if ( (pr_default.getStatus(3) != 101) )
                  {
                     AV22GXLvl58 = 1 ;
                  }
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("NotifAG") ;
                  if ( AV22GXLvl58 == 0 )
                  {
                     AV13NotifAG = new SdtNotifAG(context);
                     AV13NotifAG.gxTpr_Notifunid = A1274EvRFunId;
                     AV13NotifAG.gxTpr_Notifecha = AV9Fecha;
                     AV13NotifAG.gxTpr_Notitipo = "Evaluador";
                     AV13NotifAG.gxTpr_Notidesc = "Tiene evaluaciones pendientes para evaluar";
                     AV13NotifAG.gxTpr_Notiestado = "P";
                     AV13NotifAG.Insert();
                  }
               }
               else
               {
                  // Self-evaluation rows are checked for 'AutoEva' on EvRFunId, the same type the
                  // single-FunId branch uses.
                  AV23GXLvl78 = 0;
                  /* Using cursor P00DF6 */
                  pr_default.execute(4, new Object[] {A1274EvRFunId, AV9Fecha});
                  if ( (pr_default.getStatus(4) != 101) )
                  {
                     AV23GXLvl78 = 1 ;
                  }
                  pr_default.close(4);
                  dsDefault.SmartCacheProvider.SetUpdated("NotifAG") ;
                  if ( AV23GXLvl78 == 0 )
                  {
                     AV13NotifAG = new SdtNotifAG(context);
                     AV13NotifAG.gxTpr_Notifunid = A1274EvRFunId;
                     AV13NotifAG.gxTpr_Notifecha = AV9Fecha;
                     AV13NotifAG.gxTpr_Notitipo = "AutoEva";
                     AV13NotifAG.gxTpr_Notidesc = "Tiene una Autoevaluación pendiente";
                     AV13NotifAG.gxTpr_Notiestado = "P";
                     AV13NotifAG.Insert();
                  }
               }
               // Advances only after the check and any insert for the current row have finished.
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         // Commits all inserts of the run before connections are closed. An exception inside
         // executePrivate skips this, because cleanup is reached only at its end.
         context.CommitDataStores( "pinsertnotifag",pr_default);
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
         AV12messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV9Fecha = DateTime.MinValue;
         AV13NotifAG = new SdtNotifAG(context);
         scmdbuf = "";
         // Only cursor 2 gets result buffers. The four NotifAG checks get empty arrays because
         // their callers test only the status.
         P00DF4_A1274EvRFunId = new int[1] ;
         P00DF4_A1265EvId = new int[1] ;
         P00DF4_A1273EvOFunId = new int[1] ;
         /* Using cursor P00DF2 */
         pr_default = new DataStoreProvider(context, new pinsertnotifag__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               P00DF4_A1274EvRFunId, P00DF4_A1265EvId, P00DF4_A1273EvOFunId
               },
               new Object[] {
               },
               new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV19GXLvl12 ;
      private short AV20GXLvl31 ;
      private short AV22GXLvl58 ;
      private short AV23GXLvl78 ;
      private int AV8EvId ;
      private int AV14EvOFunId ;
      private int AV15EvRFunId ;
      private int A1274EvRFunId ;
      private int A1265EvId ;
      private int A1273EvOFunId ;
      private string scmdbuf ;
      private DateTime AV9Fecha ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00DF4_A1274EvRFunId ;
      private int[] P00DF4_A1265EvId ;
      private int[] P00DF4_A1273EvOFunId ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12messages ;
      private SdtNotifAG AV13NotifAG ;
   }

   public class pinsertnotifag__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Static and built on first use, so all instances share these definitions.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00DF2;
          prmP00DF2 = new Object[] {
          new ParDef("@AV14EvOFunId",GXType.Int32,9,0) ,
          new ParDef("@AV9Fecha",GXType.Date,8,0)
          };
          Object[] prmP00DF3;
          prmP00DF3 = new Object[] {
          new ParDef("@AV14EvOFunId",GXType.Int32,9,0) ,
          new ParDef("@AV9Fecha",GXType.Date,8,0)
          };
          Object[] prmP00DF4;
          prmP00DF4 = new Object[] {
          new ParDef("@AV8EvId",GXType.Int32,9,0)
          };
          Object[] prmP00DF5;
          prmP00DF5 = new Object[] {
          new ParDef("@EvRFunId",GXType.Int32,9,0) ,
          new ParDef("@AV9Fecha",GXType.Date,8,0)
          };
          Object[] prmP00DF6;
          prmP00DF6 = new Object[] {
          new ParDef("@EvRFunId",GXType.Int32,9,0) ,
          new ParDef("@AV9Fecha",GXType.Date,8,0)
          };
          // The index in this array is the number passed to pr_default.execute. 0 and 1 check
          // 'AutoEva' and 'Evaluado' on EvOFunId, 2 walks EvaluacionR, and 3 and 4 check
          // 'Evaluador' and 'AutoEva' on EvRFunId. The join in 2 is INNER, so EvaluacionR rows
          // without an Evaluacion are skipped.
          def= new CursorDef[] {
              new CursorDef("P00DF2", "SELECT [NotifFunId] FROM [NotifAG] WITH (NOLOCK) WHERE [NotifFunId] = @AV14EvOFunId and [NotifFecha] = @AV9Fecha and [NotifTipo] = 'AutoEva' ORDER BY [NotifFunId], [NotifFecha], [NotifTipo], [NotifEid] OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DF2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DF3", "SELECT [NotifFunId] FROM [NotifAG] WITH (NOLOCK) WHERE [NotifFunId] = @AV14EvOFunId and [NotifFecha] = @AV9Fecha and [NotifTipo] = 'Evaluado' ORDER BY [NotifFunId], [NotifFecha], [NotifTipo], [NotifEid] OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DF3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DF4", "SELECT T1.[EvRFunId] AS EvRFunId, T1.[EvId], T2.[EvOFunId] FROM ([EvaluacionR] T1 WITH (NOLOCK) INNER JOIN [Evaluacion] T2 WITH (NOLOCK) ON T2.[EvId] = T1.[EvId]) WHERE T1.[EvId] = @AV8EvId ORDER BY T1.[EvId], T2.[EvOFunId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DF4,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00DF5", "SELECT [NotifFunId] FROM [NotifAG] WITH (NOLOCK) WHERE [NotifFunId] = @EvRFunId and [NotifFecha] = @AV9Fecha and [NotifTipo] = 'Evaluador' ORDER BY [NotifFunId], [NotifFecha], [NotifTipo], [NotifEid] OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DF5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DF6", "SELECT [NotifFunId] FROM [NotifAG] WITH (NOLOCK) WHERE [NotifFunId] = @EvRFunId and [NotifFecha] = @AV9Fecha and [NotifTipo] = 'AutoEva' ORDER BY [NotifFunId], [NotifFecha], [NotifTipo], [NotifEid] OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DF6,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only cursor 2 returns columns: EvRFunId, EvId and EvOFunId, in the order of the
             // P00DF4 buffers. Other cursors fall through untouched.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
       }
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       // Parameter binding is delegated to the base helper, which follows each cursor's ParDef
       // order.
       base.setParameters(cursor, stmt, parms);
    }

 }

}
