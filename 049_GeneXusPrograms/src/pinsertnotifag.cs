/*
 * Upserts pending notifications in the NotifAG table for the people involved in an evaluation,
 * dated with the server's current date. With a positive EvOFunId, it writes one notification for
 * that person: "AutoEva" when the evaluated and evaluating ids match, otherwise "Evaluado".
 * Otherwise it reads every distinct evaluator and evaluated pair of the given EvId from EvResult
 * and writes "Evaluador" or "AutoEva" for each evaluator. Each write first tries to reset a
 * matching viewed ('V') row back to pending ('P'), and inserts a fresh 'P' row only when that
 * update reports not-found. All changes are committed together in cleanup.
 */
using System;
using System.Net.Mail;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Programs;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pinsertnotifag : GXProcedure
   {
      /// <summary>
      /// Stand-alone use with its own context; dsDefault is kept because every write marks NotifAG
      /// as changed in its smart cache.
      /// </summary>
      public pinsertnotifag( )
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
      /// Shares the caller's context; IsMain false leaves the caller's connections open after
      /// cleanup.
      /// </summary>
      public pinsertnotifag( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_EvId ,
                           int aP1_EvOFunId ,
                           int aP2_EvRFunId ,
                           out GXBaseCollection<SdtMessages_Message> aP3_messages )
      {
         this.AV8EvId = aP0_EvId;
         this.AV14EvOFunId = aP1_EvOFunId;
         this.AV15EvRFunId = aP2_EvRFunId;
         this.AV12messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         executePrivate();
         aP3_messages=this.AV12messages;
      }

      public GXBaseCollection<SdtMessages_Message> executeUdp( int aP0_EvId ,
                                                               int aP1_EvOFunId ,
                                                               int aP2_EvRFunId )
      {
         execute(aP0_EvId, aP1_EvOFunId, aP2_EvRFunId, out aP3_messages);
         return AV12messages ;
      }

      /// <summary>
      /// Runs the same work on a pool thread with a new instance that has its own context, seeded
      /// from the caller's context.
      /// </summary>
      public void executeSubmit( int aP0_EvId ,
                                 int aP1_EvOFunId ,
                                 int aP2_EvRFunId ,
                                 out GXBaseCollection<SdtMessages_Message> aP3_messages )
      {
         pinsertnotifag objpinsertnotifag;
         objpinsertnotifag = new pinsertnotifag();
         objpinsertnotifag.AV8EvId = aP0_EvId;
         objpinsertnotifag.AV14EvOFunId = aP1_EvOFunId;
         objpinsertnotifag.AV15EvRFunId = aP2_EvRFunId;
         objpinsertnotifag.AV12messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         objpinsertnotifag.context.SetSubmitInitialConfig(context);
         objpinsertnotifag.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpinsertnotifag);
         // The out collection comes from this instance, not the queued one, and is handed back
         // before the background work runs.
         aP3_messages=this.AV12messages;
      }

      /// <summary>
      /// Pool-thread entry point: logs any failure to the event log under "Design" and rethrows it;
      /// cleanup is skipped on that path, so nothing is committed.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pinsertnotifag)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // One date is taken up front so the update keys and every inserted row in this run use
         // the same day.
         AV9Fecha = DateTimeUtil.ServerDate( context, pr_default);
         // A positive evaluated id selects the single-person path; zero or negative falls through
         // to the loop over all result rows of AV8EvId.
         if ( AV14EvOFunId > 0 )
         {
            // Matching ids mean a self-evaluation, so the person gets an "AutoEva" notice;
            // AV15EvRFunId is used only in this comparison.
            if ( AV14EvOFunId == AV15EvRFunId )
            {
               // Update-or-insert: the flag starts at 0, and any status other than 101 from the
               // update cursor sets it to 1 and leaves at once. Example: when a viewed AutoEva row
               // exists for this person and date, it is reset to 'P' and the flag becomes 1, so no
               // insert follows; with no such row the status is 101 and a new row is inserted.
               AV19GXLvl12 = 0;
               /* Using cursor P00DI2 */
               pr_default.execute(0, new Object[] {AV14EvOFunId, AV9Fecha});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  AV19GXLvl12 = 1;
                  if (true) break;
                  /* Exiting from a For First loop. */
               }
               pr_default.close(0);
               // Marks NotifAG as changed in the smart cache after every update attempt, whether
               // or not a row matched.
               dsDefault.SmartCacheProvider.SetUpdated("NotifAG") ;
               // The inserted row mirrors the update's key: same person, same date, same type,
               // state 'P'.
               if ( AV19GXLvl12 == 0 )
               {
                  /* Insert Command&Field Default mode */
                  AV13NotifAG = new SdtNotifAG(context);
                  AV13NotifAG.gxTpr_Notifunid = AV14EvOFunId;
                  AV13NotifAG.gxTpr_Notifecha = AV9Fecha;
                  AV13NotifAG.gxTpr_Notitipo = "AutoEva";
                  AV13NotifAG.gxTpr_Notidesc = "Tiene una Autoevaluaci\u00f3n pendiente";
                  AV13NotifAG.gxTpr_Notiestado = "P";
                  AV13NotifAG.Insert();
               }
            }
            else
            {
               // Different ids: the evaluated person is told that evaluations are waiting to be
               // viewed, through the same update-or-insert steps with type "Evaluado".
               AV20GXLvl31 = 0;
               /* Using cursor P00DI3 */
               pr_default.execute(1, new Object[] {AV14EvOFunId, AV9Fecha});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  AV20GXLvl31 = 1;
                  if (true) break;
                  /* Exiting from a For First loop. */
               }
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("NotifAG") ;
               if ( AV20GXLvl31 == 0 )
               {
                  /* Insert Command&Field Default mode */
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
            /* Using cursor P00DI4 */
            pr_default.execute(2, new Object[] {AV8EvId});
            // Walks each distinct evaluator and evaluated pair returned for the event; each step
            // reads the single-slot buffers that getResults fills.
            while ( (pr_default.getStatus(2) != 101) )
            {
               // The buffers are overwritten on every fetch, so the values are copied out before
               // the nested cursors run.
               A1274EvRFunId = P00DI4_A1274EvRFunId[0] ;
               A1265EvId = P00DI4_A1265EvId[0] ;
               A1273EvOFunId = P00DI4_A1273EvOFunId[0] ;
               // Notifications here go to the evaluator (EvRFunId): "Evaluador" when evaluating
               // someone else, "AutoEva" when the pair is the same person.
               if ( A1274EvRFunId != A1273EvOFunId )
               {
                  AV22GXLvl58 = 0;
                  /* Using cursor P00DI5 */
                  pr_default.execute(3, new Object[] {A1274EvRFunId, AV9Fecha});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     AV22GXLvl58 = 1;
                     if (true) break;
                     /* Exiting from a For First loop. */
                  }
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("NotifAG") ;
                  if ( AV22GXLvl58 == 0 )
                  {
                     /* Insert Command&Field Default mode */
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
                  AV23GXLvl78 = 0;
                  /* Using cursor P00DI6 */
                  pr_default.execute(4, new Object[] {A1274EvRFunId, AV9Fecha});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     AV23GXLvl78 = 1;
                     if (true) break;
                     /* Exiting from a For First loop. */
                  }
                  pr_default.close(4);
                  dsDefault.SmartCacheProvider.SetUpdated("NotifAG") ;
                  if ( AV23GXLvl78 == 0 )
                  {
                     /* Insert Command&Field Default mode */
                     AV13NotifAG = new SdtNotifAG(context);
                     AV13NotifAG.gxTpr_Notifunid = A1274EvRFunId;
                     AV13NotifAG.gxTpr_Notifecha = AV9Fecha;
                     AV13NotifAG.gxTpr_Notitipo = "AutoEva";
                     AV13NotifAG.gxTpr_Notidesc = "Tiene una Autoevaluaci\u00f3n pendiente";
                     AV13NotifAG.gxTpr_Notiestado = "P";
                     AV13NotifAG.Insert();
                  }
               }
               // Advances the outer reader only after both nested update cursors for this row have
               // been closed.
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits every update and insert of the run as one unit, under this procedure's name,
         // before connections are closed.
         context.CommitDataStores( "pinsertnotifag",pr_default);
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
         // Resets working state on every call but leaves the input ids alone, which execute must
         // set before calling it.
         AV12messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         AV9Fecha = (DateTime)(DateTime.MinValue);
         AV13NotifAG = new SdtNotifAG(context);
         scmdbuf = "" ;
         P00DI4_A1274EvRFunId = new int[1] ;
         P00DI4_A1265EvId = new int[1] ;
         P00DI4_A1273EvOFunId = new int[1] ;
         // One buffer array per cursor, in the same order as getCursors; only the select (index 2)
         // returns columns, so the update cursors get empty arrays.
         pr_default = new DataStoreProvider(context, new pinsertnotifag__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               P00DI4_A1274EvRFunId, P00DI4_A1265EvId, P00DI4_A1273EvOFunId
               }
               , new Object[] {
               },
               new Object[] {
               }
            }
         );
         context.Gx_err = (short)(0) ;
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
      private IDataStoreProvider pr_default ;
      private int[] P00DI4_A1274EvRFunId ;
      private int[] P00DI4_A1265EvId ;
      private int[] P00DI4_A1273EvOFunId ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtMessages_Message> aP3_messages ;
      private GXBaseCollection<SdtMessages_Message> AV12messages ;
      private SdtNotifAG AV13NotifAG ;
   }

   /// <summary>
   /// Supplies the SQL, parameter layouts and row reading for the five cursors used by
   /// pinsertnotifag.
   /// </summary>
   public class pinsertnotifag__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The positions here are the indexes passed to pr_default.execute: 0, 1, 3 and 4 are
         // updates and 2 is the read-only select.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00DI2;
          prmP00DI2 = new Object[] {
          new ParDef("@AV14EvOFunId",GXType.Int32,9,0) ,
          new ParDef("@AV9Fecha",GXType.Date,8,0)
          };
          Object[] prmP00DI3;
          prmP00DI3 = new Object[] {
          new ParDef("@AV14EvOFunId",GXType.Int32,9,0) ,
          new ParDef("@AV9Fecha",GXType.Date,8,0)
          };
          Object[] prmP00DI4;
          prmP00DI4 = new Object[] {
          new ParDef("@AV8EvId",GXType.Int32,8,0)
          };
          Object[] prmP00DI5;
          prmP00DI5 = new Object[] {
          new ParDef("@EvRFunId",GXType.Int32,9,0) ,
          new ParDef("@AV9Fecha",GXType.Date,8,0)
          };
          Object[] prmP00DI6;
          prmP00DI6 = new Object[] {
          new ParDef("@EvRFunId",GXType.Int32,9,0) ,
          new ParDef("@AV9Fecha",GXType.Date,8,0)
          };
          // P00DI4 emits NULL in place of EvId, so DISTINCT collapses rows only on the evaluator
          // and evaluated pair. Each update only matches rows already in state 'V'.
          def= new CursorDef[] {
              new CursorDef("P00DI2", "UPDATE [NotifAG] SET [NotiFchVis]=NULL, [NotiEstado]='P'  WHERE ([NotiFunId] = @AV14EvOFunId and [NotiFecha] = @AV9Fecha and [NotiTipo] = 'AutoEva') AND ([NotiEstado] = 'V')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DI2)
             ,new CursorDef("P00DI3", "UPDATE [NotifAG] SET [NotiFchVis]=NULL, [NotiEstado]='P'  WHERE ([NotiFunId] = @AV14EvOFunId and [NotiFecha] = @AV9Fecha and [NotiTipo] = 'Evaluado') AND ([NotiEstado] = 'V')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DI3)
             ,new CursorDef("P00DI4", "SELECT DISTINCT [EvRFunId], NULL AS [EvId], [EvOFunId] FROM ( SELECT TOP(100) PERCENT [EvRFunId], [EvId], [EvOFunId] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @AV8EvId ORDER BY [EvId]) DistinctT ORDER BY [EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DI4,100,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00DI5", "UPDATE [NotifAG] SET [NotiFchVis]=NULL, [NotiEstado]='P'  WHERE ([NotiFunId] = @EvRFunId and [NotiFecha] = @AV9Fecha and [NotiTipo] = 'Evaluador') AND ([NotiEstado] = 'V')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DI5)
             ,new CursorDef("P00DI6", "UPDATE [NotifAG] SET [NotiFchVis]=NULL, [NotiEstado]='P'  WHERE ([NotiFunId] = @EvRFunId and [NotiFecha] = @AV9Fecha and [NotiTipo] = 'AutoEva') AND ([NotiEstado] = 'V')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DI6)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Fills the three single-slot arrays in the order the select lists its columns:
             // evaluator, the placeholder EvId, evaluated.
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
       // Parameters are bound by the base class using the ParDef lists declared above.
       base.setParameters(cursor, stmt, parms);
    }
 }

}
