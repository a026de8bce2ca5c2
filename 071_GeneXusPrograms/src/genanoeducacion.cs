/*
 * Inserts one education entry for an employee, taking its fields from an XML document kept in the
 * web session. When TipoEdu is "I" it loads a language entry from session key "GenAnotIdiomas",
 * gets the next number from calcedidiid and inserts a row into EduIdiom. For any other value it
 * loads the entry from "GenAnotEducacion", gets an id through calcedid and inserts into Educacio.
 * On both paths the caller's Observaciones text is appended to the entry's own notes, the table's
 * smart cache is marked updated and Gx_err reports whether the insert failed. cleanup then commits
 * through CommitDataStores before any connection is closed, and the insert statements and
 * parameter lists are defined in genanoeducacion__default.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class genanoeducacion : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns a fresh context (IsMain true), so cleanup also closes its
      /// connections after committing.
      /// </summary>
      public genanoeducacion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = (IGxDataStore) context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = (IGxDataStore) context.GetDataStore("Master");
         dsDefault = (IGxDataStore) context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested constructor: shares the caller's context, so the commit in cleanup still runs but
      /// the connections stay open.
      /// </summary>
      public genanoeducacion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_FunId ,
                           string aP1_Observaciones ,
                           string aP2_TipoEdu )
      {
         this.AV8FunId = aP0_FunId;
         this.AV17Observaciones = aP1_Observaciones;
         this.AV11TipoEdu = aP2_TipoEdu;
         initialize();
         executePrivate();
      }

      public void executeSubmit( int aP0_FunId ,
                                 string aP1_Observaciones ,
                                 string aP2_TipoEdu )
      {
         genanoeducacion objgenanoeducacion;
         objgenanoeducacion = new genanoeducacion();
         objgenanoeducacion.AV8FunId = aP0_FunId;
         objgenanoeducacion.AV17Observaciones = aP1_Observaciones;
         objgenanoeducacion.AV11TipoEdu = aP2_TipoEdu;
         objgenanoeducacion.context.SetSubmitInitialConfig(context);
         objgenanoeducacion.initialize();
         // The queued instance runs executePrivate, including the commit and cleanup, on a
         // thread-pool thread, and this method returns without waiting.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgenanoeducacion);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((genanoeducacion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Only the exact string "I" selects the language path; every other value goes to the
         // general education path.
         if ( StringUtil.StrCmp(AV11TipoEdu, "I") == 0 )
         {
            // FromXml fills the structure from the session entry; the same test is repeated below
            // to choose which insert runs.
            AV15sdtEduIdiomas.FromXml(AV10Session.Get("GenAnotIdiomas"), null, "", "");
         }
         else
         {
            AV13sdtEducacion.FromXml(AV10Session.Get("GenAnotEducacion"), null, "", "");
         }
         if ( StringUtil.StrCmp(AV11TipoEdu, "I") == 0 )
         {
            GXt_int1 = AV16EdIdiId;
            // Passes the shared context so the nested call works on this procedure's connection;
            // GXt_int1 carries the starting value in and the next number out.
            new calcedidiid(context ).execute( AV8FunId, ref  GXt_int1) ;
            AV16EdIdiId = GXt_int1;
            A81FunId = AV8FunId;
            A1209EdIdiId = AV16EdIdiId;
            A1213EdIdiAnios = AV15sdtEduIdiomas.gxTpr_Edidianios;
            n1213EdIdiAnios = false;
            A1212EdIdiEscri = AV15sdtEduIdiomas.gxTpr_Edidiescribe;
            A1211EdIdiHabla = AV15sdtEduIdiomas.gxTpr_Edidihabla;
            A1210EdIdiLee = AV15sdtEduIdiomas.gxTpr_Edidilee;
            // Joins the two notes with one space after trimming each: "Nivel B2 " and " viaje"
            // give "Nivel B2 viaje", and two empty notes give a single space.
            A1214EdIdiObs = StringUtil.Trim( AV15sdtEduIdiomas.gxTpr_Edidiobs) + " " + StringUtil.Trim( AV17Observaciones);
            n1214EdIdiObs = false;
            A1219EduIDIId = AV15sdtEduIdiomas.gxTpr_Eduidiid;
            // A zero IDIEId is stored as NULL; the null flag ends up true, so the cursor writes
            // NULL instead of 0.
            if ( AV15sdtEduIdiomas.gxTpr_Idieid == 0 )
            {
               A1207IDIEId = 0;
               n1207IDIEId = false;
               n1207IDIEId = true;
            }
            else
            {
               A1207IDIEId = AV15sdtEduIdiomas.gxTpr_Idieid;
               n1207IDIEId = false;
            }
            A1173InsId = AV15sdtEduIdiomas.gxTpr_Insid;
            A1218IdiInsDesc = AV15sdtEduIdiomas.gxTpr_Idiinsdesc;
            /* Using cursor P007V2 */
            pr_default.execute(0, new Object[] {A1209EdIdiId, A81FunId, A1210EdIdiLee, A1211EdIdiHabla, A1212EdIdiEscri, A1173InsId, n1213EdIdiAnios, A1213EdIdiAnios, n1207IDIEId, A1207IDIEId, n1214EdIdiObs, A1214EdIdiObs, A1218IdiInsDesc, A1219EduIDIId});
            pr_default.close(0);
            // Marks EduIdiom as changed in the smart cache so later cached reads of that table are
            // refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("EduIdiom");
            // A status of 1 after the insert counts as failure, so Gx_err becomes 1 and Gx_emsg
            // gets the "GXM_noupdate" message; any other status resets both.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         else
         {
            GXt_int2 = AV9EdId;
            // calcedid returns the id through the ref int GXt_int2, whose starting value is the
            // current AV9EdId.
            new calcedid(context ).execute( AV8FunId, ref  GXt_int2) ;
            AV9EdId = GXt_int2;
            A81FunId = AV8FunId;
            A1182EdId = AV9EdId;
            A1180NiId = AV13sdtEducacion.gxTpr_Niid;
            A1448PaiIdEdu = AV13sdtEducacion.gxTpr_Paiidedu;
            n1448PaiIdEdu = false;
            // A zero ArId is written as NULL, the same way as IDIEId on the language path.
            if ( AV13sdtEducacion.gxTpr_Arid == 0 )
            {
               A1196ArId = 0;
               n1196ArId = false;
               n1196ArId = true;
            }
            else
            {
               A1196ArId = AV13sdtEducacion.gxTpr_Arid;
               n1196ArId = false;
            }
            A1187EdCompl = AV13sdtEducacion.gxTpr_Edcompl;
            A1173InsId = AV13sdtEducacion.gxTpr_Insid;
            A1183EduInsDesc = AV13sdtEducacion.gxTpr_Eduinsdesc;
            // An empty CarrId is written as NULL rather than as an empty string.
            if ( StringUtil.StrCmp(AV13sdtEducacion.gxTpr_Carrid, "") == 0 )
            {
               A1171CarrId = "";
               n1171CarrId = false;
               n1171CarrId = true;
            }
            else
            {
               A1171CarrId = AV13sdtEducacion.gxTpr_Carrid;
               n1171CarrId = false;
            }
            // The remaining nullable columns get their null flag cleared, so values such as 0 or
            // "" are stored as they are.
            A1184EduCarrDes = AV13sdtEducacion.gxTpr_Educarrdesc;
            n1184EduCarrDes = false;
            A1185EdInicio = AV13sdtEducacion.gxTpr_Edinicio;
            n1185EdInicio = false;
            A1186EdFinaliza = AV13sdtEducacion.gxTpr_Edfinalizacion;
            n1186EdFinaliza = false;
            A1188EdUltAprob = AV13sdtEducacion.gxTpr_Edultaprob;
            n1188EdUltAprob = false;
            A1200EdUltAprTi = AV13sdtEducacion.gxTpr_Edultaprtipo;
            A1199EdCntMatAp = AV13sdtEducacion.gxTpr_Edcntmatapr;
            n1199EdCntMatAp = false;
            A1189EdCargaHor = AV13sdtEducacion.gxTpr_Edcargahoraria;
            n1189EdCargaHor = false;
            // Same joining rule as the language notes: trimmed entry notes, one space, trimmed
            // caller notes.
            A1191EdObservac = StringUtil.Trim( AV13sdtEducacion.gxTpr_Edobservaciones) + " " + StringUtil.Trim( AV17Observaciones);
            n1191EdObservac = false;
            /* Using cursor P007V3 */
            pr_default.execute(1, new Object[] {A1182EdId, A81FunId, A1180NiId, A1173InsId, A1183EduInsDesc, n1171CarrId, A1171CarrId, n1184EduCarrDes, A1184EduCarrDes, n1185EdInicio, A1185EdInicio, n1186EdFinaliza, A1186EdFinaliza, A1187EdCompl, n1188EdUltAprob, A1188EdUltAprob, n1189EdCargaHor, A1189EdCargaHor, n1191EdObservac, A1191EdObservac, n1196ArId, A1196ArId, n1199EdCntMatAp, A1199EdCntMatAp, A1200EdUltAprTi, n1448PaiIdEdu, A1448PaiIdEdu});
            pr_default.close(1);
            // Marks Educacio as changed in the smart cache so later cached reads of it are
            // refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("Educacio");
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // cleanup runs on both paths, whether or not the insert reported an error.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits this procedure's work through pr_default before the connections can be closed.
         context.CommitDataStores("genanoeducacion",pr_default);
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
         // The structures and the session handle are created here, so initialize must run before
         // executePrivate reads from them.
         AV15sdtEduIdiomas = new SdtsdtEduIdiomas(context);
         AV10Session = context.GetSession();
         AV13sdtEducacion = new SdtsdtEducacion(context);
         A1214EdIdiObs = "";
         A1173InsId = "";
         A1218IdiInsDesc = "";
         Gx_emsg = "";
         A1448PaiIdEdu = "";
         A1187EdCompl = "";
         A1183EduInsDesc = "";
         A1171CarrId = "";
         A1184EduCarrDes = "";
         A1200EdUltAprTi = "";
         A1191EdObservac = "";
         // Both buffer arrays are empty because the two cursors only insert and return no rows.
         pr_default = new DataStoreProvider(context, new genanoeducacion__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV16EdIdiId ;
      private short GXt_int1 ;
      private short A1209EdIdiId ;
      private short A1213EdIdiAnios ;
      private short A1212EdIdiEscri ;
      private short A1211EdIdiHabla ;
      private short A1210EdIdiLee ;
      private short A1219EduIDIId ;
      private short A1207IDIEId ;
      private short A1185EdInicio ;
      private short A1186EdFinaliza ;
      private short A1188EdUltAprob ;
      private short A1199EdCntMatAp ;
      private short A1189EdCargaHor ;
      private int AV8FunId ;
      private int GX_INS116 ;
      private int A81FunId ;
      private int AV9EdId ;
      private int GXt_int2 ;
      private int GX_INS111 ;
      private int A1182EdId ;
      private int A1180NiId ;
      private int A1196ArId ;
      private string AV17Observaciones ;
      private string AV11TipoEdu ;
      private string Gx_emsg ;
      private bool n1213EdIdiAnios ;
      private bool n1214EdIdiObs ;
      private bool n1207IDIEId ;
      private bool n1448PaiIdEdu ;
      private bool n1196ArId ;
      private bool n1171CarrId ;
      private bool n1184EduCarrDes ;
      private bool n1185EdInicio ;
      private bool n1186EdFinaliza ;
      private bool n1188EdUltAprob ;
      private bool n1199EdCntMatAp ;
      private bool n1189EdCargaHor ;
      private bool n1191EdObservac ;
      private string A1448PaiIdEdu ;
      private string A1187EdCompl ;
      private string A1183EduInsDesc ;
      private string A1171CarrId ;
      private string A1184EduCarrDes ;
      private string A1200EdUltAprTi ;
      private string A1191EdObservac ;
      private string A1214EdIdiObs ;
      private string A1173InsId ;
      private string A1218IdiInsDesc ;
      private IGxSession AV10Session ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private SdtsdtEducacion AV13sdtEducacion ;
      private SdtsdtEduIdiomas AV15sdtEduIdiomas ;
   }

   public class genanoeducacion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 inserts into EduIdiom and index 1 into Educacio, matching pr_default.execute(0,
         // ...) and execute(1, ...).
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         // Built once on first use and kept in the static field for all instances.
         if ( def == null )
         {
            Object[] prmP007V2;
            // Each ParDef gives a parameter's type and size, for example InsId NVarChar 6,
            // EdIdiObs NVarChar 200 and IdiInsDesc NVarChar 30; entries marked Nullable take the
            // extra null-flag argument.
            prmP007V2 = new Object[] {
            new ParDef("@EdIdiId",GXType.Int16,3,0) ,
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@EdIdiLee",GXType.Int16,2,0) ,
            new ParDef("@EdIdiHabla",GXType.Int16,2,0) ,
            new ParDef("@EdIdiEscri",GXType.Int16,2,0) ,
            new ParDef("@InsId",GXType.NVarChar,6,0) ,
            new ParDef("@EdIdiAnios",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@IDIEId",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@EdIdiObs",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@IdiInsDesc",GXType.NVarChar,30,0) ,
            new ParDef("@EduIDIId",GXType.Int16,2,0)
            };
            Object[] prmP007V3;
            prmP007V3 = new Object[] {
            new ParDef("@EdId",GXType.Int32,6,0) ,
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@NiId",GXType.Int32,6,0) ,
            new ParDef("@InsId",GXType.NVarChar,6,0) ,
            new ParDef("@EduInsDesc",GXType.NVarChar,30,0) ,
            new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true} ,
            new ParDef("@EduCarrDes",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@EdInicio",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EdFinaliza",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EdCompl",GXType.NVarChar,1,0) ,
            new ParDef("@EdUltAprob",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@EdCargaHor",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EdObservac",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@ArId",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@EdCntMatAp",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@EdUltAprTi",GXType.NVarChar,1,0) ,
            new ParDef("@PaiIdEdu",GXType.NVarChar,2,0){Nullable=true}
            };
            // The column lists match the VALUES placeholders one for one, and the placeholders
            // follow the ParDef order above.
            def= new CursorDef[] {
                new CursorDef("P007V2", "INSERT INTO [EduIdiom]([EdIdiId], [FunId], [EdIdiLee], [EdIdiHabla], [EdIdiEscri], [InsId], [EdIdiAnios], [IDIEId], [EdIdiObs], [IdiInsDesc], [EduIDIId]) VALUES(@EdIdiId, @FunId, @EdIdiLee, @EdIdiHabla, @EdIdiEscri, @InsId, @EdIdiAnios, @IDIEId, @EdIdiObs, @IdiInsDesc, @EduIDIId)", GxErrorMask.GX_NOMASK,prmP007V2)
               ,new CursorDef("P007V3", "INSERT INTO [Educacio]([EdId], [FunId], [NiId], [InsId], [EduInsDesc], [CarrId], [EduCarrDes], [EdInicio], [EdFinaliza], [EdCompl], [EdUltAprob], [EdCargaHor], [EdObservac], [ArId], [EdCntMatAp], [EdUltAprTi], [PaiIdEdu]) VALUES(@EdId, @FunId, @NiId, @InsId, @EduInsDesc, @CarrId, @EduCarrDes, @EdInicio, @EdFinaliza, @EdCompl, @EdUltAprob, @EdCargaHor, @EdObservac, @ArId, @EdCntMatAp, @EdUltAprTi, @PaiIdEdu)", GxErrorMask.GX_NOMASK,prmP007V3)
            };
         }
      }

      private static CursorDef[] def;
      /// <summary>
      /// Left empty because neither cursor reads back any columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public genanoeducacion__default( )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // Hands parameter binding to DataStoreHelperBase with no handling per cursor.
         base.setParameters(cursor, stmt, parms);
      }
   }

}
