/*
 * Sets up and tears down a GeneXus web component that shows training lines in a paged grid, and
 * defines the SQL cursors it reads. initialize resets every string and state field to an empty
 * default and creates the one-element buffer arrays for each cursor's columns. It then hands those
 * buffers to a DataStoreProvider in the same order in which wccapalin__default.getResults fills
 * them, and makes the grid's variable controls read-only. The helper class builds its eleven
 * cursor definitions once into a static array, and getCursors wraps each one as a ForEachCursor.
 * getResults copies the current row into the matching buffers by cursor index.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.WebControls;
using System;
using System.Runtime;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs.plancapacitacion {
   public partial class wccapalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Flushes buffered output first, then closes cursors. Connections are closed only when this
      /// component is the main object, so when IsMain is false they stay open after cleanup.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before any cursor is executed, because pr_default keeps references to the buffer
      /// arrays created here, and getResults writes into those same arrays.
      /// </summary>
      public override void initialize( )
      {
         wcpOGx_mode = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV30respuesta = "";
         AV28Llamador = "";
         AV36respuesta2 = "";
         AV27FLAGREFRESH = "";
         AV41ArchivoServidor = "";
         AV38ErrImpPath = "";
         AV40ArchivoCliente = "";
         AV51Modalidad = "";
         A1533CapaLinTip = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         A1532CapaLinGDe = "";
         GX_FocusControl = "";
         GridcapalinContainer = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // DateTime.MinValue is the empty date for date variables and buffers, in the same way
         // that "" is the empty value for the strings around it.
         AV57CapaLinFRD = DateTime.MinValue;
         AV24CurNom = "";
         AV19CapaLinDesCar = "";
         AV14CapaLinArDesc = "";
         AV33AreaDepto = "";
         AV17CapaLinDDep = "";
         AV23CurModalidad = "";
         AV25EstadoDescripcion = "";
         AV46CapaLinAlcance = "";
         AV48CapaLinPresup = "";
         AV5CurInterno = false;
         AV12BtnModificar = "";
         AV66Btnmodificar_GXI = "";
         AV9BtnEliminar = "";
         AV65Btneliminar_GXI = "";
         AV8BtnActa = "";
         AV67Btnacta_GXI = "";
         AV10BtnImprimir = "";
         AV68Btnimprimir_GXI = "";
         AV11BtnLegajo = "";
         AV69Btnlegajo_GXI = "";
         GXDecQS = "";
         scmdbuf = "";
         // Each buffer has length one because getResults only writes index 0, once per fetched
         // row. Each n-prefixed bool array holds the null flag for the column of the same name.
         H009C2_A1512CapaCabId = new long[1] ;
         H009C2_A1501EstadoDesc = new string[] {""} ;
         H009C2_A1503CurNom = new string[] {""} ;
         H009C2_A1507CurModalid = new string[] {""} ;
         H009C2_A1574CapaLinFRD = new DateTime[] {DateTime.MinValue} ;
         H009C2_n1574CapaLinFRD = new bool[] {false} ;
         H009C2_A1522CapaLinArD = new string[] {""} ;
         H009C2_A1524CapaLinDDe = new string[] {""} ;
         H009C2_A1502CurId = new long[1] ;
         H009C2_A1500EstadoOrde = new short[1] ;
         H009C2_A1535CapaLinAlc = new decimal[1] ;
         H009C2_n1535CapaLinAlc = new bool[] {false} ;
         H009C2_A1536CapaLinPre = new decimal[1] ;
         H009C2_n1536CapaLinPre = new bool[] {false} ;
         H009C2_A1523CapaLinDep = new short[1] ;
         H009C2_n1523CapaLinDep = new bool[] {false} ;
         H009C2_A1521CapaLinArI = new short[1] ;
         H009C2_n1521CapaLinArI = new bool[] {false} ;
         H009C2_A1517CapaLinId = new long[1] ;
         A1501EstadoDesc = "";
         A1503CurNom = "";
         A1507CurModalid = "";
         A1574CapaLinFRD = DateTime.MinValue;
         A1522CapaLinArD = "";
         A1524CapaLinDDe = "";
         // Receives the total row count from H009C3, which the grid uses to size its pages.
         H009C3_AGRIDCAPALIN_nRecordCount = new long[1] ;
         GXt_char1 = "";
         H009C4_A1502CurId = new long[1] ;
         H009C5_A1500EstadoOrde = new short[1] ;
         // Receives the number of recipients counted by H009C6 for one training record.
         H009C6_AV34CantidadDestinatarios = new int[1] ;
         H009C7_A1540CapaIdRCD = new long[1] ;
         H009C7_A1531CapaLinGen = new long[1] ;
         H009C7_A1533CapaLinTip = new string[] {""} ;
         H009C7_n1533CapaLinTip = new bool[] {false} ;
         H009C7_A1517CapaLinId = new long[1] ;
         H009C7_A1512CapaCabId = new long[1] ;
         GridcapalinRow = new GXWebRow();
         Gx_msg = "";
         AV71Caption = "";
         AV31Cancela = "";
         AV39ArchAux = "";
         AV42SepCampo = "";
         AV43SepDeci = "";
         GXt_char2 = "";
         H009C8_A1316DCArDesc = new string[] {""} ;
         H009C8_A1315DCArId = new short[1] ;
         A1316DCArDesc = "";
         H009C9_A1315DCArId = new short[1] ;
         H009C9_A1318DCDepDesc = new string[] {""} ;
         H009C9_A1317DCDepId = new short[1] ;
         A1318DCDepDesc = "";
         H009C10_A1501EstadoDesc = new string[] {""} ;
         H009C10_A1500EstadoOrde = new short[1] ;
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgImage2_Jsonclick = "";
         imgImage1_Jsonclick = "";
         imgBtnagregar_Jsonclick = "";
         subGridcapalin_Linesclass = "";
         GridcapalinColumn = new GXWebColumn();
         lblTextblockmodalidad_Jsonclick = "";
         lblTextblockestado_Jsonclick = "";
         lblTextblockarea_Jsonclick = "";
         lblTextblockdepa_Jsonclick = "";
         lblTextblockresp_Jsonclick = "";
         imgImage3_Jsonclick = "";
         // BackMsgLst and LclMsgLst start as empty message lists, so the component has valid lists
         // before any event adds messages.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlA1512CapaCabId = "";
         sCtrlGx_mode = "";
         ROClassString = "";
         GXCCtl = "";
         H009C11_A1315DCArId = new short[1] ;
         H009C11_A1316DCArDesc = new string[] {""} ;
         H009C12_A1315DCArId = new short[1] ;
         H009C12_A1316DCArDesc = new string[] {""} ;
         // The outer array is indexed by cursor number and must match the order of def in
         // wccapalin__default. Each inner array must also follow the buf order of the matching
         // getResults case. For example, the first inner array holds the 19 H009C2 buffers, which
         // case 0 fills as buf[0] to buf[18]. If the order changed, getResults would cast a buffer
         // to the wrong array type and throw InvalidCastException.
         pr_default = new DataStoreProvider(context, new wccapalin__default(),
            new Object[][] {
                new Object[] {
               H009C2_A1512CapaCabId, H009C2_A1501EstadoDesc, H009C2_A1503CurNom, H009C2_A1507CurModalid, H009C2_A1574CapaLinFRD, H009C2_n1574CapaLinFRD, H009C2_A1522CapaLinArD, H009C2_A1524CapaLinDDe, H009C2_A1502CurId, H009C2_A1500EstadoOrde,
               H009C2_A1535CapaLinAlc, H009C2_n1535CapaLinAlc, H009C2_A1536CapaLinPre, H009C2_n1536CapaLinPre, H009C2_A1523CapaLinDep, H009C2_n1523CapaLinDep, H009C2_A1521CapaLinArI, H009C2_n1521CapaLinArI, H009C2_A1517CapaLinId
               }
               , new Object[] {
               H009C3_AGRIDCAPALIN_nRecordCount
               }
               , new Object[] {
               H009C4_A1502CurId
               }
               , new Object[] {
               H009C5_A1500EstadoOrde
               }
               , new Object[] {
               H009C6_AV34CantidadDestinatarios
               }
               , new Object[] {
               H009C7_A1540CapaIdRCD, H009C7_A1531CapaLinGen, H009C7_A1533CapaLinTip, H009C7_n1533CapaLinTip, H009C7_A1517CapaLinId, H009C7_A1512CapaCabId
               }
               , new Object[] {
               H009C8_A1316DCArDesc, H009C8_A1315DCArId
               }
               , new Object[] {
               H009C9_A1315DCArId, H009C9_A1318DCDepDesc, H009C9_A1317DCDepId
               }
               , new Object[] {
               H009C10_A1501EstadoDesc, H009C10_A1500EstadoOrde
               }
               , new Object[] {
               H009C11_A1315DCArId, H009C11_A1316DCArDesc
               }
               , new Object[] {
               H009C12_A1315DCArId, H009C12_A1316DCArDesc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Every grid variable control is disabled here (Enabled = 0), so the grid shows these
         // values for reading only.
         edtavCapalinfrd_Enabled = 0;
         edtavCapacabid_Enabled = 0;
         edtavCapalinid_Enabled = 0;
         edtavCurid_Enabled = 0;
         edtavCurnom_Enabled = 0;
         edtavCapalincarid_Enabled = 0;
         edtavCapalindescar_Enabled = 0;
         dynavCapalinarid.Enabled = 0;
         edtavCapalinardesc_Enabled = 0;
         edtavAreadepto_Enabled = 0;
         edtavCapalindepid_Enabled = 0;
         edtavCapalinddep_Enabled = 0;
         cmbavCurmodalidad.Enabled = 0;
         edtavEstadoorden_Enabled = 0;
         edtavEstadodescripcion_Enabled = 0;
         edtavCantidaddestinatarios_Enabled = 0;
         edtavCapalinalcance_Enabled = 0;
         edtavCapalinpresup_Enabled = 0;
         chkavCurinterno.Enabled = 0;
         edtavCuranotacion_Enabled = 0;
      }

   }

   /// <summary>
   /// Supplies the SQL text, the parameter types and the row-to-buffer mapping for the data store
   /// created in initialize.
   /// </summary>
   public class wccapalin__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so that def is filled before it is indexed. It returns the
      /// cursors in def order, and that position is the cursor number used by the switch in
      /// getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
       };
    }

    /// <summary>
    /// Static, so every instance of the helper shares one set of definitions, built on the first
    /// call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def = new CursorDef[11];
          Object[] prmH009C2;
          // These parameters are the header id, a group value and the paging window. In the SQL, a
          // group value of 0 disables the CapaLinGen filter. With a first record of 20 and a page
          // size of 10, the query skips 20 rows and returns the next 10, newest CapaLinFRD first:
          // the third page.
          prmH009C2 = new Object[] {
          new ParDef("AV8CapaCabId",GXType.Int64,10,0) ,
          new ParDef("AV16CapaLinGen",GXType.Int64,10,0) ,
          new ParDef("GRIDCAPALIN_nFirstRecordOnPage",GXType.Int64,10,0) ,
          new ParDef("GRIDCAPALIN_nPageSize",GXType.Int32,9,0)
          } ;
          Object[] prmH009C3;
          // Uses the same joins and filter as H009C2 but no paging and no ordering, so the count
          // matches the full set of rows the grid can page through.
          prmH009C3 = new Object[] {
          new ParDef("AV8CapaCabId",GXType.Int64,10,0) ,
          new ParDef("AV16CapaLinGen",GXType.Int64,10,0)
          } ;
          Object[] prmH009C4;
          // H009C4 takes no parameters. It reads the smallest CurId in CURSOS.
          prmH009C4 = new Object[] {
          } ;
          Object[] prmH009C5;
          // The state is a one-digit Int16 and selects the lowest EstadoOrde that belongs to that
          // state.
          prmH009C5 = new Object[] {
          new ParDef("AV7CapaCabEstado",GXType.Int16,1,0)
          } ;
          Object[] prmH009C6;
          // Counts the DESTINATARIOSCAPACITACION rows linked to one CapaIdRCD value.
          prmH009C6 = new Object[] {
          new ParDef("GXV13CapaIdRCD",GXType.Int64,10,0)
          } ;
          Object[] prmH009C7;
          // Unlike H009C2, this query compares CapaLinGen directly with no 0 shortcut, so it only
          // returns lines in exactly that group under the given header.
          prmH009C7 = new Object[] {
          new ParDef("AV8CapaCabId",GXType.Int64,10,0) ,
          new ParDef("AV16CapaLinGen",GXType.Int64,10,0)
          } ;
          Object[] prmH009C8;
          // H009C8 takes no parameters and lists every DEPENDENCIAS row ordered by DCArId.
          prmH009C8 = new Object[] {
          } ;
          Object[] prmH009C9;
          // Filters DEPENDENCIAS to one area id and orders the rows by dependency id within it.
          prmH009C9 = new Object[] {
          new ParDef("DSPCapaLinArI",GXType.Int16,4,0)
          } ;
          Object[] prmH009C10;
          // Lists every EstadoOrde value and its description for one state, in ascending order.
          prmH009C10 = new Object[] {
          new ParDef("AV7CapaCabEstado",GXType.Int16,1,0)
          } ;
          Object[] prmH009C11;
          // H009C11 and H009C12 run the same query: they look up one area's description by its id.
          prmH009C11 = new Object[] {
          new ParDef("GXV4CapaLinArI",GXType.Int16,4,0)
          } ;
          Object[] prmH009C12;
          prmH009C12 = new Object[] {
          new ParDef("GXV4CapaLinArI",GXType.Int16,4,0)
          } ;
          // The position of each entry in this literal array is its cursor number. It must stay
          // aligned with the parameter arrays above, the switch in getResults and the buffer
          // groups in initialize.
          def = new CursorDef[] {
          new CursorDef("H009C2", "SELECT T1.CapaCabId, T2.EstadoDesc, T3.CurNom, T3.CurModalid, T1.CapaLinFRD, T1.CapaLinArD, T1.CapaLinDDe, T1.CurId, T1.EstadoOrde, T1.CapaLinAlc, T1.CapaLinPre, T1.CapaLinDep, T1.CapaLinArI, T1.CapaLinId FROM ((CAPACITACIONESLINEAS T1 INNER JOIN ESTADO T2 ON T2.CapaCabEstado = T1.EstadoOrde) INNER JOIN CURSOS T3 ON T3.CurId = T1.CurId) WHERE (T1.CapaCabId = :A1512CapaCabId) AND ((:AV16CapaLinGen = 0) or ( T1.CapaLinGen = :AV16CapaLinGen)) ORDER BY T1.CapaLinFRD DESC  OFFSET :GRIDCAPALIN_nFirstRecordOnPage ROWS FETCH NEXT :GRIDCAPALIN_nPageSize ROWS ONLY",true, GxErrorMask.GX_NOMASK, false, this,prmH009C2,21, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H009C3", "SELECT COUNT(*) FROM ((CAPACITACIONESLINEAS T1 INNER JOIN ESTADO T2 ON T2.CapaCabEstado = T1.EstadoOrde) INNER JOIN CURSOS T3 ON T3.CurId = T1.CurId) WHERE (T1.CapaCabId = :A1512CapaCabId) AND ((:AV16CapaLinGen = 0) or ( T1.CapaLinGen = :AV16CapaLinGen))  ",true, GxErrorMask.GX_NOMASK, false, this,prmH009C3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H009C4", "SELECT MIN(CurId) FROM CURSOS ",true, GxErrorMask.GX_NOMASK, false, this,prmH009C4,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H009C5", "SELECT MIN(EstadoOrde) FROM ESTADO WHERE CapaCabEstado = :AV7CapaCabEstado ",true, GxErrorMask.GX_NOMASK, false, this,prmH009C5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H009C6", "SELECT COUNT(*) FROM DESTINATARIOSCAPACITACION WHERE CapaIdRCD = :GXV13CapaIdRCD ",true, GxErrorMask.GX_NOMASK, false, this,prmH009C6,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H009C7", "SELECT CapaIdRCD, CapaLinGen, CapaLinTip, CapaLinId, CapaCabId FROM CAPACITACIONESLINEAS WHERE CapaCabId = :AV8CapaCabId and CapaLinGen = :AV16CapaLinGen ORDER BY CapaCabId, CapaLinId ",true, GxErrorMask.GX_NOMASK, false, this,prmH009C7,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H009C8", "SELECT DCArDesc, DCArId FROM DEPENDENCIAS ORDER BY DCArId ",true, GxErrorMask.GX_NOMASK, false, this,prmH009C8,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H009C9", "SELECT DCArId, DCDepDesc, DCDepId FROM DEPENDENCIAS WHERE DCArId = :DSPCapaLinArI ORDER BY DCArId, DCDepId ",true, GxErrorMask.GX_NOMASK, false, this,prmH009C9,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H009C10", "SELECT EstadoDesc, EstadoOrde FROM ESTADO WHERE CapaCabEstado = :AV7CapaCabEstado ORDER BY EstadoOrde ",true, GxErrorMask.GX_NOMASK, false, this,prmH009C10,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H009C11", "SELECT DCArId, DCArDesc FROM DEPENDENCIAS WHERE DCArId = :GXV4CapaLinArI ORDER BY DCArId ",true, GxErrorMask.GX_NOMASK, false, this,prmH009C11,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H009C12", "SELECT DCArId, DCArDesc FROM DEPENDENCIAS WHERE DCArId = :GXV4CapaLinArI ORDER BY DCArId ",true, GxErrorMask.GX_NOMASK, false, this,prmH009C12,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// The cursor number selects the case. Column positions passed to rslt are 1-based, and each
    /// string read gives a maximum length. Each wasNull call comes right after the read of the same
    /// column, so it reports whether that value was null.
    /// </summary>
    public override void getResults( int cursor ,
                                     IFieldGetter rslt ,
                                     Object[] buf )
    {
       switch ( cursor )
       {
             // For H009C2 the buffer index runs ahead of the column number after each nullable
             // column. Column 5 (CapaLinFRD) goes to buf[4] and its null flag to buf[5], and the
             // later flags push column 14 (CapaLinId) into buf[18].
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 120);
                ((string[]) buf[2])[0] = rslt.getString(3, 80);
                ((string[]) buf[3])[0] = rslt.getString(4, 4);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 30);
                ((string[]) buf[7])[0] = rslt.getString(7, 30);
                ((long[]) buf[8])[0] = rslt.getLong(8);
                ((short[]) buf[9])[0] = rslt.getShort(9);
                ((decimal[]) buf[10])[0] = rslt.getDecimal(10);
                ((bool[]) buf[11])[0] = rslt.wasNull(10);
                ((decimal[]) buf[12])[0] = rslt.getDecimal(11);
                ((bool[]) buf[13])[0] = rslt.wasNull(11);
                ((short[]) buf[14])[0] = rslt.getShort(12);
                ((bool[]) buf[15])[0] = rslt.wasNull(12);
                ((short[]) buf[16])[0] = rslt.getShort(13);
                ((bool[]) buf[17])[0] = rslt.wasNull(13);
                ((long[]) buf[18])[0] = rslt.getLong(14);
                return;
             // Cases 1 to 4 each read the single aggregate column (a count or a minimum) into
             // buf[0], typed to match the buffer declared in initialize.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             // H009C7 has one nullable column: CapaLinTip (column 3) goes to buf[2], and its null
             // flag goes to buf[3].
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                return;
             // Area description and area id, in the order selected by H009C8.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             // Area id, dependency description and dependency id, in the order selected by H009C9.
             case 7 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             // State description, read with a length of up to 120, and its EstadoOrde, as selected
             // by H009C10.
             case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 120);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             // Cases 9 and 10 match the two identical area lookups and read the id and the
             // description the same way.
             case 9 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                return;
             case 10 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                return;
       }
    }

 }

}
