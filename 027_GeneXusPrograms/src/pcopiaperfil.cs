/*
 * Creates a new profile in Perfiles as a copy of an existing one and gives it the same permission
 * in every LugarTra row. Both profile keys are upper-cased, padded to 20 characters and passed
 * through pencriptar before use. The source row is found by its transformed key; its PrfDatos is
 * decoded, given a new header with the current seconds and the new key, encoded again and inserted
 * under a new number from pprfcorrelativo. Each LugarTra permission string is then decoded, and
 * the character at the source profile's number is passed with the new number to gprflugtra. An
 * audit entry is written through auditoria, and cleanup commits.
 */
using System;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Webservice;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
    using System.Threading;
   public class pcopiaperfil : GXProcedure
   {
      public pcopiaperfil( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = this.context.GetDataStore("Master");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pcopiaperfil( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before executePrivate, since it creates the cursor buffers and the
      /// data-store provider.
      /// </summary>
      public void execute( string aP0_PrfClaveOri ,
                           string aP1_PrfClaveDest )
      {
         this.AV15PrfClaveOri = aP0_PrfClaveOri;
         this.AV13PrfClaveDest = aP1_PrfClaveDest;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the copy on a thread-pool thread with a new instance and context; the caller is not
      /// told when it ends.
      /// </summary>
      public void executeSubmit( string aP0_PrfClaveOri ,
                                 string aP1_PrfClaveDest )
      {
         pcopiaperfil objpcopiaperfil;
         objpcopiaperfil = new pcopiaperfil();
         objpcopiaperfil.AV15PrfClaveOri = aP0_PrfClaveOri;
         objpcopiaperfil.AV13PrfClaveDest = aP1_PrfClaveDest;
         objpcopiaperfil.context.SetSubmitInitialConfig(context);
         objpcopiaperfil.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpcopiaperfil));
      }

      private void executePrivateCatch(Object stateInfo)
      {
         try
         {
            ((pcopiaperfil)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV9Cancelar = "N";
         // Keys are looked up and stored in the same form: padded to 20, upper-cased, then run
         // through pencriptar with mode "E".
         AV14PrfClaveDestEnc = StringUtil.Upper( StringUtil.PadR( AV13PrfClaveDest, 20, " "));
         new pencriptar(context ).execute(  AV14PrfClaveDestEnc,  20,  "E", out  AV10error, out  AV14PrfClaveDestEnc) ;
         AV16PrfClaveOriEnc = StringUtil.Upper( StringUtil.PadR( AV15PrfClaveOri, 20, " "));
         new pencriptar(context ).execute(  AV16PrfClaveOriEnc,  20,  "E", out  AV10error, out  AV16PrfClaveOriEnc) ;
         /* Using cursor P009Y2 */
         pr_default.execute(0, new Object[] {AV16PrfClaveOriEnc});
         // Only the first row with the source key is read. If there is none, the loop never runs,
         // the old data stays empty and the source number stays 0 on a new instance, and the copy
         // continues with those values.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A917PrfClave = P009Y2_A917PrfClave[0];
            A919PrfCorrela = P009Y2_A919PrfCorrela[0];
            A918PrfDatos = P009Y2_A918PrfDatos[0];
            AV18PrfCorrelativoOri = A919PrfCorrela;
            AV20PrfDatosAnt = A918PrfDatos;
            break;
         }
         pr_default.close(0);
         // PrfDatos is handled as 282 characters. After mode "D", positions 1-2 hold two digits of
         // seconds, 3-22 the plain key and 23-282 the profile body; only the 260-character body is
         // kept.
         AV8aux = StringUtil.Substring( AV20PrfDatosAnt, 1, 282);
         new pencriptar(context ).execute(  AV8aux,  282,  "D", out  AV10error, out  AV20PrfDatosAnt) ;
         AV20PrfDatosAnt = StringUtil.Substring( AV20PrfDatosAnt, 23, 260);
         AV11hora = context.localUtil.Time( );
         // Seconds of the current time, written as two digits: 7 gives "07" and 42 gives "42".
         AV21segundos = (short)(DateTimeUtil.Second( context.localUtil.CToT( AV11hora, 2)));
         if ( AV21segundos < 10 )
         {
            AV19PrfDatos = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV21segundos), 2, 0));
         }
         else
         {
            AV19PrfDatos = StringUtil.Trim( StringUtil.Str( (decimal)(AV21segundos), 2, 0));
         }
         // New data is 2 + 20 + 260 = 282 characters, the same layout that was read, and is then
         // encoded back into AV19PrfDatos. The key part is the destination key padded but not
         // upper-cased; for example, at second 07 with key "Ventas" it is "07", "Ventas" padded to
         // 20, then the old body.
         AV19PrfDatos = AV19PrfDatos + StringUtil.PadR( AV13PrfClaveDest, 20, " ") + AV20PrfDatosAnt;
         AV8aux = StringUtil.Substring( AV19PrfDatos, 1, 282);
         new pencriptar(context ).execute(  AV8aux,  282,  "E", out  AV10error, out  AV19PrfDatos) ;
         // Number for the new profile; it is stored in PrfCorrela and passed to gprflugtra below.
         new pprfcorrelativo(context ).execute( out  AV17PrfCorrelativoDest) ;
         /*
            INSERT RECORD ON TABLE Perfiles

         */
         A917PrfClave = AV14PrfClaveDestEnc;
         // The insert also writes fixed values for PrfGruLDAP, PrfJerarqu and PrfDatosF, set in
         // its SQL.
         A918PrfDatos = AV19PrfDatos;
         A919PrfCorrela = AV17PrfCorrelativoDest;
         /* Using cursor P009Y3 */
         pr_default.execute(1, new Object[] {A917PrfClave, A918PrfDatos, A919PrfCorrela});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("Perfiles") ;
         // Status 1 on the insert sets Gx_err and the GXM_noupdate message, but the permission
         // copy and the audit still run.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* Using cursor P009Y4 */
         pr_default.execute(2);
         // Walks every LugarTra row in TraId order; readNext at the end moves to the next row.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1300TraPerfile = P009Y4_A1300TraPerfile[0];
            A129TraId = P009Y4_A129TraId[0];
            AV22TraPerfiles = A1300TraPerfile;
            // The permission string is handled as 84 characters, and the character at the source
            // profile's number is taken as that profile's entry for this row. Example: with source
            // number 5, the 5th decoded character is passed with the new number to gprflugtra.
            new pencriptar(context ).execute(  AV22TraPerfiles,  84,  "D", out  AV10error, out  AV22TraPerfiles) ;
            AV12permiso = StringUtil.Substring( AV22TraPerfiles, AV18PrfCorrelativoOri, 1);
            new gprflugtra(context ).execute(  A129TraId,  AV12permiso,  AV17PrfCorrelativoDest) ;
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // The audit text uses the plain keys, trimmed. GXt_int1 carries 19 as the task code and
         // is passed by ref because auditoria takes both arguments that way.
         AV23TextoAudit = "Copia perfil de " + StringUtil.Trim( AV15PrfClaveOri) + " a " + StringUtil.Trim( AV13PrfClaveDest);
         GXt_int1 = 19;
         // auditoria is built with this context, so its IsMain is false and its cleanup leaves the
         // connections open for this procedure.
         new auditoria(context ).execute(  ref GXt_int1, ref  AV23TextoAudit) ;
         cleanup();
      }

      /// <summary>
      /// Commits through pr_default, then closes connections only when this instance created its
      /// own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcopiaperfil",pr_default);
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
         AV9Cancelar = "";
         AV14PrfClaveDestEnc = "";
         AV10error = "";
         AV16PrfClaveOriEnc = "";
         scmdbuf = "";
         P009Y2_A917PrfClave = new string[] {""} ;
         P009Y2_A919PrfCorrela = new short[1] ;
         P009Y2_A918PrfDatos = new string[] {""} ;
         A917PrfClave = "";
         A918PrfDatos = "";
         AV20PrfDatosAnt = "";
         AV8aux = "";
         AV11hora = "";
         AV19PrfDatos = "";
         Gx_emsg = "";
         P009Y4_A1300TraPerfile = new string[] {""} ;
         P009Y4_A129TraId = new short[1] ;
         A1300TraPerfile = "";
         AV22TraPerfiles = "";
         AV12permiso = "";
         AV23TextoAudit = "";
         // Buffer sets match the cursor numbers: 0 for the source profile, 1 empty for the insert,
         // 2 for LugarTra rows.
         pr_default = new DataStoreProvider(context, new pcopiaperfil__default(),
            new Object[][] {
                new Object[] {
               P009Y2_A917PrfClave, P009Y2_A919PrfCorrela, P009Y2_A918PrfDatos
               }
               , new Object[] {
               }
               , new Object[] {
               P009Y4_A1300TraPerfile, P009Y4_A129TraId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A919PrfCorrela ;
      private short AV18PrfCorrelativoOri ;
      private short AV21segundos ;
      private short AV17PrfCorrelativoDest ;
      private short A129TraId ;
      private short GXt_int1 ;
      private int GX_INS66 ;
      private string AV15PrfClaveOri ;
      private string AV13PrfClaveDest ;
      private string AV9Cancelar ;
      private string AV14PrfClaveDestEnc ;
      private string AV10error ;
      private string AV16PrfClaveOriEnc ;
      private string scmdbuf ;
      private string A917PrfClave ;
      private string AV8aux ;
      private string AV11hora ;
      private string Gx_emsg ;
      private string A1300TraPerfile ;
      private string AV22TraPerfiles ;
      private string AV12permiso ;
      private string AV23TextoAudit ;
      private string A918PrfDatos ;
      private string AV20PrfDatosAnt ;
      private string AV19PrfDatos ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P009Y2_A917PrfClave ;
      private short[] P009Y2_A919PrfCorrela ;
      private string[] P009Y2_A918PrfDatos ;
      private string[] P009Y4_A1300TraPerfile ;
      private short[] P009Y4_A129TraId ;
   }

   /// <summary>
   /// SQL for the three cursors: 0 reads the source profile, 1 inserts the copy, and 2 reads every
   /// LugarTra row.
   /// </summary>
   public class pcopiaperfil__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static: built once on first use and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP009Y2;
          prmP009Y2 = new Object[] {
          new ParDef("@AV16PrfClaveOriEnc",GXType.NChar,20,0)
          };
          Object[] prmP009Y3;
          prmP009Y3 = new Object[] {
          new ParDef("@PrfClave",GXType.NChar,20,0) ,
          new ParDef("@PrfDatos",GXType.LongVarChar,282,0) ,
          new ParDef("@PrfCorrela",GXType.Int16,3,0)
          };
          Object[] prmP009Y4;
          prmP009Y4 = new Object[] {
          };
          // Both selects use NOLOCK, so they read without taking shared locks.
          def= new CursorDef[] {
              new CursorDef("P009Y2", "SELECT [PrfClave], [PrfCorrela], [PrfDatos] FROM [Perfiles] WITH (NOLOCK) WHERE [PrfClave] = @AV16PrfClaveOriEnc ORDER BY [PrfClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009Y2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P009Y3", "INSERT INTO [Perfiles]([PrfClave], [PrfDatos], [PrfCorrela], [PrfGruLDAP], [PrfJerarqu], [PrfDatosF]) VALUES(@PrfClave, @PrfDatos, @PrfCorrela, '', convert(int, 0), '')", GxErrorMask.GX_NOMASK,prmP009Y3)
             ,new CursorDef("P009Y4", "SELECT [TraPerfile], [TraId] FROM [LugarTra] WITH (NOLOCK) ORDER BY [TraId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009Y4,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursor 1 is an insert and returns no columns, so only cursors 0 and 2 fill buffers;
       // lengths 20 and 84 match the key and permission-string sizes used in executePrivate.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 84);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
       }
    }

 }

}
