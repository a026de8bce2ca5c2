/*
 * Supplies the variable setup, teardown and SQL data access for the abmperfiles web page, which
 * reads the LugarTra, Perfiles and Usuarios tables. initialize resets the page's variables and
 * builds a DataStoreProvider whose seven cursors, defined in abmperfiles__default, write each
 * fetched row into the one-element H007X* arrays registered here. The position of each buffer
 * group in that registration is the cursor number used by getCursors and getResults, so the three
 * lists must stay in the same order. cleanup flushes pending output and closes the database
 * connections only when IsMain is set.
 */
using System;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using System.Web;
using System.Xml.Serialization;
using System.Web.UI;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.WebComponents;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.TablePaging;
namespace GeneXus.Programs {
   public partial class abmperfiles : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Teardown after the request: buffered output is sent first, then cursors and, for a main
      /// program, the database connections are closed.
      /// </summary>
      public override void cleanup( )
      {
         // Runs before CloseOpenCursors and CloseConnections, so output produced so far is written
         // out before any connection is closed.
         this.flushBuffer();
         CloseOpenCursors();
         // A page that shares its caller's context leaves the connections open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The body is empty, so calling it has no effect on any cursor.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives the page's variables known starting values and creates fresh objects; pr_default is
      /// only built here, so this must run before any cursor is opened.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV20Clave = "";
         wcpOGx_mode = "";
         wcpOAV75pPrfDesc = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV54GHSinLugTra = "";
         AV52GHFicFun = "";
         AV42GHDescCargos = "";
         AV48GHEvDesep = "";
         AV89usuarios = "";
         AV120ImpDatos = "";
         AV121SustDatos = "";
         AV66MantFuncionarios = "";
         AV70Movimientos = "";
         AV63Liquidacion = "";
         AV23ConfirmaLiq = "";
         AV31ElimLiqConf = "";
         AV81RestRespaldo = "";
         AV21Conceptos = "";
         AV71Otrastablas = "";
         AV62Informes = "";
         AV22Configuracion = "";
         AV7Auditoria = "";
         AV80ProgExternos = "";
         AV33Fichas = "";
         AV74PlanillaMovs = "";
         AV67Marcas = "";
         AV30ElimEmpresa = "";
         AV25CopiarEmpresa = "";
         AV95VerImporte = "";
         AV68MarcasxDia = "";
         AV27CronoTurnos = "";
         AV26CronoFuncionario = "";
         AV60Horarios = "";
         AV88Turnos = "";
         AV24ControlVista = "";
         AV37GenMov = "";
         AV35Funcionarios = "";
         AV86Tarjetas = "";
         AV29EliMar = "";
         AV36GenInformes = "";
         AV10Cat0 = "";
         AV11Cat1 = "";
         AV12Cat2 = "";
         AV13Cat3 = "";
         AV14Cat4 = "";
         AV15Cat5 = "";
         AV16Cat6 = "";
         AV17Cat7 = "";
         AV18Cat8 = "";
         AV19Cat9 = "";
         AV69MovEliMod = "";
         AV82Scarh = "";
         AV28Dec3100 = "";
         AV34Fonasa = "";
         AV84Supervisa = "";
         AV6AnotLeidas = "";
         AV9CambElimTodo = "";
         AV61IncConsolidacion = "";
         AV112AGHFicFun = "";
         AV100AGHDatGenerales = "";
         AV105AGHDocumentos = "";
         AV111AGHFamiliares = "";
         AV106AGHEducacion = "";
         AV113AGHLegajo = "";
         AV98AGHCargo = "";
         AV110AGHF3100 = "";
         AV101AGHDatMedicos = "";
         AV115AGHTablas = "";
         AV114AGHSinLugTra = "";
         AV108AGHEvDesep = "";
         AV107AGHEvAnalisis = "";
         AV109AGHEvTablas = "";
         AV102AGHDescCargos = "";
         AV103AGHDescripcion = "";
         AV99AGHCompetencias = "";
         AV104AGHDicCompetencias = "";
         AV116AGHTablasDescripcion = "";
         AV118AGHImpDatos = "";
         AV119AGHSustDatos = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         A1300TraPerfile = "";
         AV65mal = "";
         AV73Permisos = "";
         // A fresh SdtsdtGlobal bound to this context; leeservidor shows this same type holding
         // the cached server and credential settings.
         AV83sdtGlobal = new SdtsdtGlobal(context);
         A917PrfClave = "";
         A918PrfDatos = "";
         A1066UsuDatos = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GrdlugtraContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A130TraDesc = "";
         AV64LugTraPermiso = "";
         GXDecQS = "";
         AV40GHDatGenerales = "";
         AV46GHEducacion = "";
         AV50GHF3100 = "";
         AV45GHDocumentos = "";
         AV53GHLegajo = "";
         AV41GHDatMedicos = "";
         AV51GHFamiliares = "";
         AV38GHCargo = "";
         AV55GHTablas = "";
         AV96Accion = "";
         AV43GHDescripcion = "";
         AV39GHCompetencias = "";
         AV44GHDicCompetencias = "";
         AV56GHTablasDescripcion = "";
         AV47GHEvAnalisis = "";
         AV49GHEvTablas = "";
         scmdbuf = "";
         // Each buffer is a one-element array because getResults writes the current row into index
         // 0; the n-prefixed bool arrays record whether the matching column was NULL.
         H007X2_A1300TraPerfile = new string [] {""} ;
         H007X2_A130TraDesc = new string [] {""} ;
         H007X2_n130TraDesc = new bool[] {false} ;
         H007X2_A129TraId = new short[1] ;
         // Receives the single COUNT(*) value from cursor 1, for example 37 when LugarTra holds 37
         // rows.
         H007X3_AGRDLUGTRA_nRecordCount = new long[1] ;
         AV76PrfClave = "";
         AV79PrfDesc = "";
         AV93UsuNombreConectado = "";
         AV97httpRequest = new GxHttpRequest( context);
         AV32Error = "";
         AV87TraPerfiles = "";
         GrdlugtraRow = new GXWebRow();
         // Keeps a reference to the current session object taken from the context.
         AV5WebSession = context.GetSession();
         AV77PrfClaveEnc = "";
         H007X4_A917PrfClave = new string [] {""} ;
         H007X4_A918PrfDatos = new string [] {""} ;
         AV59HayPerfil = "";
         H007X5_A917PrfClave = new string [] {""} ;
         H007X5_A918PrfDatos = new string [] {""} ;
         AV8Aux = "";
         H007X6_A79UsuNombre = new string [] {""} ;
         H007X6_A1066UsuDatos = new string [] {""} ;
         H007X6_n1066UsuDatos = new bool[] {false} ;
         AV91UsuDatosAux = "";
         AV94UsuPerfil = "";
         H007X7_A917PrfClave = new string [] {""} ;
         H007X7_A918PrfDatos = new string [] {""} ;
         H007X7_A919PrfCorrela = new short[1] ;
         H007X8_A79UsuNombre = new string [] {""} ;
         H007X8_A1066UsuDatos = new string [] {""} ;
         H007X8_n1066UsuDatos = new bool[] {false} ;
         A79UsuNombre = "";
         AV92UsuNombre = "";
         AV90UsuDatos = "";
         AV72PerfilUsuario = "";
         AV117TextoAudita = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtn_enter3_Jsonclick = "";
         bttBtn_cancel3_Jsonclick = "";
         bttBtnfichafuncional_Jsonclick = "";
         bttBtndesccargos_Jsonclick = "";
         bttBtnevaluaciones_Jsonclick = "";
         bttBtnotrospermisos_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         lblTextblock18_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock19_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         subGrdlugtra_Linesclass = "";
         GrdlugtraColumn = new GXWebColumn();
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         ROClassString = "";
         GXCCtl = "";
         // The seven inner arrays are the result buffers for cursors 0 to 6 in order: index 0 gets
         // H007X2's row, index 1 the LugarTra count, indexes 4 and 6 rows from Usuarios;
         // reordering them without changing abmperfiles__default would send columns into the wrong
         // arrays.
         pr_default = new DataStoreProvider(context, new abmperfiles__default(),
            new Object[][] {
                new Object[] {
               H007X2_A1300TraPerfile, H007X2_A130TraDesc, H007X2_n130TraDesc, H007X2_A129TraId
               }
               , new Object[] {
               H007X3_AGRDLUGTRA_nRecordCount
               }
               , new Object[] {
               H007X4_A917PrfClave, H007X4_A918PrfDatos
               }
               , new Object[] {
               H007X5_A917PrfClave, H007X5_A918PrfDatos
               }
               , new Object[] {
               H007X6_A79UsuNombre, H007X6_A1066UsuDatos, H007X6_n1066UsuDatos
               }
               , new Object[] {
               H007X7_A917PrfClave, H007X7_A918PrfDatos, H007X7_A919PrfCorrela
               }
               , new Object[] {
               H007X8_A79UsuNombre, H007X8_A1066UsuDatos, H007X8_n1066UsuDatos
               }
            }
         );
         // Clears any error code left in the context so later checks of Gx_err see only new
         // errors.
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Holds the SQL text, parameters and column mapping for the page's seven cursors; the data
   /// provider calls getCursors to build them and getResults to copy each fetched row into the
   /// buffers.
   /// </summary>
   public class abmperfiles__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is shared by all instances: the definitions are built on the first
      /// getCursors call and reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Wraps each definition in a ForEachCursor; the array index of each one is the cursor number
      /// later passed to getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, since def is null until cursorDefinitions fills it and indexing def
         // would throw.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
     }

     private void cursorDefinitions( )
     {
       // Builds the array only once per process; later calls find it already set and return at
       // once.
       if ( def == null )
       {
          // H007X2 numbers LugarTra rows by TraId and returns a page: with @GXPagingFrom2 = 11 and
          // @GXPagingTo2 = 20 it returns rows 11 to 20, while a To below From, such as 11 and 0,
          // makes the upper bound the largest bigint and returns every row from 11 on. H007X4 and
          // H007X7 fetch the Perfiles row whose PrfClave equals @AV77PrfClaveEnc, H007X5 returns
          // all other profiles, and H007X6 and H007X8 run the same ordered query over Usuarios.
          def = new CursorDef[] {
          new CursorDef("H007X2", "SELECT * FROM (SELECT  [TraPerfile], [TraDesc], [TraId], ROW_NUMBER() OVER ( ORDER BY [TraId] ) AS GX_ROW_NUMBER FROM [LugarTra] WITH (NOLOCK)) AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,new ParDef("@GXPagingTo2",GXType.Int32,9,0) }, 5, GxCacheFrequency.OFF ,true,false ),
          new CursorDef("H007X3", "SELECT COUNT(*) FROM [LugarTra] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} , 1, GxCacheFrequency.OFF ,true,false ),
          new CursorDef("H007X4", "SELECT [PrfClave], [PrfDatos] FROM [Perfiles] WITH (NOLOCK) WHERE [PrfClave] = @AV77PrfClaveEnc ORDER BY [PrfClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV77PrfClaveEnc",GXType.NChar,20,0)} , 1, GxCacheFrequency.OFF ,false,true ),
          new CursorDef("H007X5", "SELECT [PrfClave], [PrfDatos] FROM [Perfiles] WITH (NOLOCK) WHERE [PrfClave] <> @AV77PrfClaveEnc ORDER BY [PrfClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV77PrfClaveEnc",GXType.NChar,20,0)} , 100, GxCacheFrequency.OFF ,true,false ),
          new CursorDef("H007X6", "SELECT [UsuNombre], [UsuDatos] FROM [Usuarios] WITH (NOLOCK) ORDER BY [UsuNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} , 100, GxCacheFrequency.OFF ,true,false ),
          new CursorDef("H007X7", "SELECT [PrfClave], [PrfDatos], [PrfCorrela] FROM [Perfiles] WITH (NOLOCK) WHERE [PrfClave] = @AV77PrfClaveEnc ORDER BY [PrfClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV77PrfClaveEnc",GXType.NChar,20,0)} , 1, GxCacheFrequency.OFF ,true,true ),
          new CursorDef("H007X8", "SELECT [UsuNombre], [UsuDatos] FROM [Usuarios] WITH (NOLOCK) ORDER BY [UsuNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} , 100, GxCacheFrequency.OFF ,true,false )
         };
       }
     }

     /// <summary>
     /// Copies the current row of the given cursor into buf; column positions start at 1, and each
     /// buf slot must be the array type registered for that cursor in initialize or the cast fails.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // H007X2: TraPerfile, TraDesc with its NULL flag, and TraId, in the order registered
              // in initialize.
              case 0 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 84);
                 ((string[]) buf[1])[0] = rslt.getString(2, 20);
                 ((bool[]) buf[2])[0] = rslt.wasNull(2);
                 ((short[]) buf[3])[0] = rslt.getShort(3);
                 return;
              // H007X3 returns one value, the LugarTra row count.
              case 1 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 return;
              // H007X4: the profile key and its long PrfDatos text.
              case 2 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 20);
                 ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                 return;
              // H007X5 uses the same layout as case 2, one row per profile whose key differs from
              // the requested one.
              case 3 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 20);
                 ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                 return;
              // H007X6: user name and UsuDatos, whose NULL state goes to the bool buffer so an
              // empty value and a missing one can be told apart.
              case 4 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 20);
                 ((string[]) buf[1])[0] = rslt.getString(2, 72);
                 ((bool[]) buf[2])[0] = rslt.wasNull(2);
                 return;
              // H007X7 adds PrfCorrela as a short in the third buffer.
              case 5 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 20);
                 ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                 ((short[]) buf[2])[0] = rslt.getShort(3);
                 return;
              // H007X8 maps exactly like case 4, since its query is the same.
              case 6 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 20);
                 ((string[]) buf[1])[0] = rslt.getString(2, 72);
                 ((bool[]) buf[2])[0] = rslt.wasNull(2);
                 return;
        }
     }

  }

}
