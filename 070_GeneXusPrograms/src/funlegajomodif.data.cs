/*
 * Gives the employee-file entry page its data access and its per-request setup and teardown. A
 * helper declares three read-only SQL cursors: the list of entry codes, the attachment rows of one
 * entry, and one entry with its employee and code details. getResults copies each fetched row into
 * typed one-element buffers. initialize allocates those buffers, hands them to a DataStoreProvider
 * in the same per-cursor order, and gives every other field a starting value. The cursor index 0,
 * 1 or 2 ties the definitions, the column reads and the buffer lists together, and cleanup writes
 * out pending output before cursors and connections are released.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
// Copied out of funlegajomodif.dataprocedures.cs (which also holds pnumera9 with its helper, built from 111, and
// getpathapplication, built from 003): the page's SQL helper and its cleanup and initialize.
namespace GeneXus.Programs {
   /// <summary>
   /// Holds no per-instance state; the only shared data is the static def array, so every helper
   /// instance sees the same definitions.
   /// </summary>
   public class funlegajomodif__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Definitions are filled before indexing, so a first call never reads a null def. Each
         // ForEachCursor sits at the same index as its CursorDef, which is the number getResults
         // switches on.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2]) };
      }

      /// <summary>
      /// Shared by every page instance in the process and never rebuilt once set.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are static and built once per process; the check is not locked, so two
         // first requests may both build them, which is harmless since the result is identical.
         if ( def == null )
         {
            // H001I2 takes no parameters and returns every row of the code table sorted by code.
            Object[] prmH001I2;
            prmH001I2 = new Object[] {
            };
            Object[] prmH001I3;
            // The values passed when H001I3 is opened must come in this order: employee, entry
            // number, then the entry's code, which may be null.
            prmH001I3 = new Object[] {
            new ParDef("@AV25FunId",GXType.Int32,9,0) ,
            new ParDef("@AV18FicCorrel",GXType.Int32,6,0) ,
            new ParDef("@FicCod",GXType.NChar,6,0){Nullable=true}
            };
            // H001I4 inner-joins the employee, so an entry whose employee row is missing returns
            // nothing. It left-joins the code table, so an entry whose code has no row still comes
            // back, with FicDesc and FicReConf null.
            Object[] prmH001I4;
            prmH001I4 = new Object[] {
            new ParDef("@AV25FunId",GXType.Int32,9,0) ,
            new ParDef("@AV18FicCorrel",GXType.Int32,6,0)
            };
            // Reads use NOLOCK, so this page can see uncommitted rows; H001I4 keys on employee and
            // entry number and returns at most one row.
            def = new CursorDef[] {
                new CursorDef("H001I2", "SELECT [FicCod] FROM [FicCod] WITH (NOLOCK) ORDER BY [FicCod]  OPTION (FAST 9)", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001I2,9, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H001I3", "SELECT T2.[FicCod], T1.[FicCorrel], T1.[FunId], T1.[FicCorrAdj], T1.[FicDocAdju] FROM ([Ficha1] T1 WITH (NOLOCK) INNER JOIN [Ficha] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId] AND T2.[FicCorrel] = T1.[FicCorrel]) WHERE (T1.[FunId] = @AV25FunId and T1.[FicCorrel] = @AV18FicCorrel) AND (T2.[FicCod] = @FicCod) ORDER BY T1.[FunId], T1.[FicCorrel] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001I3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H001I4", "SELECT T1.[FicCorrel], T1.[FunId], T2.[FunApeNom], T1.[FicAnot], T1.[FicCod], T3.[FicDesc], T1.[FicFec], T1.[FicNumero], T1.[FicFecLeid], T1.[FicHorLeid], T3.[FicReConf] FROM (([Ficha] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) LEFT JOIN [FicCod] T3 WITH (NOLOCK) ON T3.[FicCod] = T1.[FicCod]) WHERE T1.[FunId] = @AV25FunId and T1.[FicCorrel] = @AV18FicCorrel ORDER BY T1.[FunId], T1.[FicCorrel] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001I4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Called by the provider once per fetched row with the cursor's index and the buffer list
      /// registered for it in initialize. Each case overwrites element 0 of those arrays, so only
      /// the current row is ever held. An index other than 0, 1 or 2 writes nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // FicCod is read as text of length 6; this cursor records no null flag, and its
               // buffer list holds only the code array.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 6);
                     return;
               // Buffer positions must follow the column order in H001I3; each nullable column is
               // followed by its wasNull flag, read right after the value.
               case 1 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 6);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((int[]) buf[2])[0] = rslt.getInt(2);
                     ((int[]) buf[3])[0] = rslt.getInt(3);
                     ((int[]) buf[4])[0] = rslt.getInt(4);
                     ((string[]) buf[5])[0] = rslt.getString(5, 100);
                     ((bool[]) buf[6])[0] = rslt.wasNull(5);
                     return;
               // Column order for H001I4, with a null flag after each nullable column; FicNumero
               // is decimal and FicHorLeid is read as text of length 8.
               case 2 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 35);
                     ((string[]) buf[3])[0] = rslt.getString(4, 240);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getString(5, 6);
                     ((bool[]) buf[6])[0] = rslt.wasNull(5);
                     ((string[]) buf[7])[0] = rslt.getString(6, 30);
                     ((bool[]) buf[8])[0] = rslt.wasNull(6);
                     ((DateTime[]) buf[9])[0] = rslt.getGXDate(7);
                     ((bool[]) buf[10])[0] = rslt.wasNull(7);
                     ((decimal[]) buf[11])[0] = rslt.getDecimal(8);
                     ((bool[]) buf[12])[0] = rslt.wasNull(8);
                     ((DateTime[]) buf[13])[0] = rslt.getGXDate(9);
                     ((bool[]) buf[14])[0] = rslt.wasNull(9);
                     ((string[]) buf[15])[0] = rslt.getString(10, 8);
                     ((bool[]) buf[16])[0] = rslt.wasNull(10);
                     ((short[]) buf[17])[0] = rslt.getShort(11);
                     ((bool[]) buf[18])[0] = rslt.wasNull(11);
                     return;
         }
      }

      /// <summary>
      /// Binding is left entirely to the base class, which gets the same cursor index and value
      /// buffer, so parameter values follow the ParDef order declared in cursorDefinitions.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter stmt ,
                                                              Object[] buf )
      {
         base.setParameters( cursor, stmt, buf);
      }

   }

   public partial class funlegajomodif : GeneXus.Http.GXDataArea
      , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Order matters: pending page output is flushed before cursors and connections go away.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // Only the top-level request owns the connections; a page called inside another program's
         // context leaves them open for its caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The H001 arrays are created here and only filled later by getResults through pr_default,
      /// so they must exist before any cursor is fetched. String fields start empty and dates at
      /// DateTime.MinValue rather than null.
      /// </summary>
      public override void initialize( )
      {
         wcpOGx_mode = "";
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         AV16FicCod = "" ;
         AV20FicDesc = "" ;
         AV27respuesta = "" ;
         AV14carpetaAdjuntos = "" ;
         AV11AudDescripcionPant = "" ;
         AV10ArchUpload = "" ;
         AV29select = "" ;
         A84FunApeNom = "" ;
         A478FicAnot = "" ;
         A229FicDesc = "" ;
         // DateTime.MinValue serves as the empty date for every date field here.
         A477FicFec = DateTime.MinValue ;
         A1241FicFecLeid = DateTime.MinValue ;
         A1242FicHorLeid = "" ;
         AV45NombreArchivo = "" ;
         AV9Archivo = "" ;
         AV22FicFec = DateTime.MinValue ;
         AV15FicAnot = "" ;
         AV6FicDocAdjunto = "" ;
         AV33FicFecOld = DateTime.MinValue ;
         AV34FicCodOld = "" ;
         AV35FicAnotOld = "" ;
         A483FicDocAdju = "" ;
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         GXKey = "" ;
         GXEncryptionTmp = "" ;
         A228FicCod = "" ;
         AV39FicFecLeida = DateTime.MinValue ;
         AV40FicHorLeida = "" ;
         GX_FocusControl = "" ;
         Form = new GXWebForm();
         sPrefix = "" ;
         // The grid container is bound to this request's context; sendrow_712 adds each attachment
         // row to it.
         GridadjuntosContainer = new GXWebGrid( context);
         sStyleString = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         AV12BtnEliminar = "" ;
         AV49Btneliminar_GXI = "" ;
         GXDecQS = "" ;
         scmdbuf = "" ;
         // One-element arrays because getResults writes only index 0 of each; the n-prefixed bool
         // arrays receive the wasNull flags.
         H001I2_A228FicCod = new string[] {""} ;
         H001I2_n228FicCod = new bool[] {false} ;
         AV24FunApeNom = "" ;
         AV38Leida = "" ;
         AV28RutaArchivo = "" ;
         AV31SdtGlobal = new SdtsdtGlobal(context);
         GXt_char1 = "" ;
         GXt_char2 = "" ;
         H001I3_A228FicCod = new string[] {""} ;
         H001I3_n228FicCod = new bool[] {false} ;
         // Integer buffers need no explicit zero, since a new int array already holds 0.
         H001I3_A476FicCorrel = new int[1] ;
         H001I3_A81FunId = new int[1] ;
         H001I3_A482FicCorrAdj = new int[1] ;
         H001I3_A483FicDocAdju = new string[] {""} ;
         H001I3_n483FicDocAdju = new bool[] {false} ;
         // The file helper is rooted at the physical path of the web application, so relative
         // names resolve there.
         AV7file = new GxFile(context.GetPhysicalPath());
         // Replaced for every drawn row by sendrow_712 through GXWebRow.GetNew; this instance is
         // only the starting value.
         GridadjuntosRow = new GXWebRow();
         AV37window = new GeneXus.Utils.GXWindow() ;
         AV8Mal = "" ;
         Gx_msg = "" ;
         H001I4_A476FicCorrel = new int[1] ;
         H001I4_A81FunId = new int[1] ;
         H001I4_A84FunApeNom = new string[] {""} ;
         H001I4_A478FicAnot = new string[] {""} ;
         H001I4_n478FicAnot = new bool[] {false} ;
         H001I4_A228FicCod = new string[] {""} ;
         H001I4_n228FicCod = new bool[] {false} ;
         H001I4_A229FicDesc = new string[] {""} ;
         H001I4_n229FicDesc = new bool[] {false} ;
         H001I4_A477FicFec = new DateTime[] {DateTime.MinValue} ;
         H001I4_n477FicFec = new bool[] {false} ;
         // Decimal buffer for FicNumero, filled by getDecimal and 0 until a row is read.
         H001I4_A480FicNumero = new decimal[1] ;
         H001I4_n480FicNumero = new bool[] {false} ;
         H001I4_A1241FicFecLeid = new DateTime[] {DateTime.MinValue} ;
         H001I4_n1241FicFecLeid = new bool[] {false} ;
         H001I4_A1242FicHorLeid = new string[] {""} ;
         H001I4_n1242FicHorLeid = new bool[] {false} ;
         H001I4_A1240FicReConf = new short[1] ;
         H001I4_n1240FicReConf = new bool[] {false} ;
         AV32AudDescripcion = "" ;
         GXt_char4 = "" ;
         GXt_char5 = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         bttButton1_Jsonclick = "" ;
         bttButton2_Jsonclick = "" ;
         bttButton3_Jsonclick = "" ;
         subGridadjuntos_Linesclass = "" ;
         GridadjuntosColumn = new GXWebColumn();
         sImgUrl = "" ;
         imgBtnagregar_Jsonclick = "" ;
         lblTextblock1_Jsonclick = "" ;
         lblTextblock2_Jsonclick = "" ;
         lblTextblock3_Jsonclick = "" ;
         imgImgselcodanot_Jsonclick = "" ;
         lblTbleida_Jsonclick = "" ;
         imgImage1_Jsonclick = "" ;
         lblTextblock4_Jsonclick = "" ;
         lblTextblock5_Jsonclick = "" ;
         // Two separate message lists are kept, each starting empty.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         ROClassString = "" ;
         // Each inner array lists the output buffers for one cursor in the order getResults fills
         // them; adding a column means changing both places together.
         pr_default = new DataStoreProvider(context, new funlegajomodif__default(),
            new Object[][] {
                new Object[] {
               H001I2_A228FicCod
               }
               , new Object[] {
               H001I3_A228FicCod, H001I3_n228FicCod, H001I3_A476FicCorrel, H001I3_A81FunId, H001I3_A482FicCorrAdj, H001I3_A483FicDocAdju, H001I3_n483FicDocAdju
               }
               , new Object[] {
               H001I4_A476FicCorrel, H001I4_A81FunId, H001I4_A84FunApeNom, H001I4_A478FicAnot, H001I4_n478FicAnot, H001I4_A228FicCod, H001I4_n228FicCod, H001I4_A229FicDesc, H001I4_n229FicDesc, H001I4_A477FicFec,
               H001I4_n477FicFec, H001I4_A480FicNumero, H001I4_n480FicNumero, H001I4_A1241FicFecLeid, H001I4_n1241FicFecLeid, H001I4_A1242FicHorLeid, H001I4_n1242FicHorLeid, H001I4_A1240FicReConf, H001I4_n1240FicReConf
               }
            }
         );
         /* Execute initializations... */
         context.Gx_err = 0;
         // These fields are display only; the user edits code, date and note but never the entry
         // number, employee name, description, read status or attachment identifiers.
         edtavFiccorrel_Enabled = 0;
         edtavFunapenom_Enabled = 0;
         edtavFicdesc_Enabled = 0;
         edtavLeida_Enabled = 0;
         // These two flags cover the whole grid: sendrow_712 passes the same values to every
         // attachment row.
         edtavFiccorradj_Enabled = 0;
         edtavFicdocadjunto_Enabled = 0;
         /* End function initialize */
      }

   }
}
