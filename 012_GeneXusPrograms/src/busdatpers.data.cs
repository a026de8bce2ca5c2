/*
 * Sets up the busdatpers page's working state and the SQL it reads with. initialize gives the
 * page's fields start values and builds pr_default over busdatpers__default, handing it one buffer
 * list per cursor. busdatpers__default defines four read-only cursors. Three of them look up the
 * first Localida, Departam or Pais row whose name contains lV25item. The fourth reads the FunAtrib
 * rows with FunATabla 'F' in FunAId order. getResults copies each fetched row into the buffers in
 * the order initialize bound them.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   public partial class busdatpers : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives the page's fields their start values: strings become empty and helper objects are
      /// created new. The one-slot H003F arrays are allocated before pr_default is built, because
      /// the provider is handed those same arrays and would otherwise receive nulls.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         AV35valor = "" ;
         AV34textoCtrl = "" ;
         AV14campo = "" ;
         AV41SDTFunAtrValores = new SdtSDTFunAtrValores(context);
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         GXKey = "" ;
         AV36Valores = "" ;
         A1118LclNom = "" ;
         A1116DptNom = "" ;
         A1114PaiNom = "" ;
         AV42SDTFunAtrValoresItem = new SdtSDTFunAtrValores_SDTFunAtrValoresItems(context);
         AV25item = "" ;
         AV10SDTFunBuscar = new SdtSDTFunBuscar(context);
         AV8PaiId = "" ;
         GX_FocusControl = "" ;
         Form = new GXWebForm();
         sPrefix = "" ;
         GridatradicContainer = new GXWebGrid( context);
         sStyleString = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         AV23FunSexoValores = "" ;
         AV43FunActEgrValores = "" ;
         AV22FunNomApeValores = "" ;
         AV21FunNacionalidadValores = "" ;
         AV27LclDomNomValores = "" ;
         AV16DptDomNomValores = "" ;
         AV31PaiDomNomValores = "" ;
         AV20FunNacimValores = "" ;
         AV29LclNacNomValores = "" ;
         AV18DptNacNomValores = "" ;
         AV33PaiNacNomValores = "" ;
         AV12Websession = context.GetSession();
         AV19FunDatPersItem = new SdtSDTFunBuscar_FunDatPersItem(context);
         GXt_char1 = "" ;
         GridatradicRow = new GXWebRow();
         AV7mal = "" ;
         AV11SdtValores = new SdtSdtValores(context);
         Gx_msg = "" ;
         AV37CamTipo = "" ;
         AV13window = new GXWindow();
         // lV25item is the value bound to @lV25item in the first three cursors; their SQL puts '%'
         // on each side, so the text is matched anywhere inside the name, not as the whole name.
         lV25item = "" ;
         scmdbuf = "" ;
         // Each H003F array has one slot: getResults writes the current row into index 0, so every
         // fetch overwrites the previous row's values.
         H003F2_A1117LclId = new int[1] ;
         H003F2_A1118LclNom = new string[] {""} ;
         H003F3_A1113PaiId = new string[] {""} ;
         H003F3_A1115DptId = new short[1] ;
         H003F3_A1116DptNom = new string[] {""} ;
         H003F4_A1113PaiId = new string[] {""} ;
         H003F4_A1114PaiNom = new string[] {""} ;
         H003F5_A1140FunATabla = new string[] {""} ;
         // An n-prefixed bool array holds the wasNull flag of the column array just before it, so
         // an empty string in the value array can be told apart from a database null.
         H003F5_n1140FunATabla = new bool[] {false} ;
         H003F5_A1135FunADescri = new string[] {""} ;
         H003F5_n1135FunADescri = new bool[] {false} ;
         H003F5_A1143FunAValida = new string[] {""} ;
         H003F5_n1143FunAValida = new bool[] {false} ;
         H003F5_A1132FunAAyuda = new string[] {""} ;
         H003F5_n1132FunAAyuda = new bool[] {false} ;
         H003F5_A1136FunAId = new short[1] ;
         H003F5_A1134FunADecima = new short[1] ;
         H003F5_n1134FunADecima = new bool[] {false} ;
         H003F5_A1137FunALongit = new short[1] ;
         H003F5_n1137FunALongit = new bool[] {false} ;
         H003F5_A1138FunAMayusc = new string[] {""} ;
         H003F5_n1138FunAMayusc = new bool[] {false} ;
         H003F5_A1141FunATipo = new string[] {""} ;
         H003F5_n1141FunATipo = new bool[] {false} ;
         A1140FunATabla = "" ;
         A1135FunADescri = "" ;
         A1143FunAValida = "" ;
         A1132FunAAyuda = "" ;
         A1138FunAMayusc = "" ;
         A1141FunATipo = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         bttButton2_Jsonclick = "" ;
         bttButton1_Jsonclick = "" ;
         bttButton3_Jsonclick = "" ;
         lblTextblock12_Jsonclick = "" ;
         ucGxui_panel1 = new GXUserControl();
         subGridatradic_Header = "" ;
         GridatradicColumn = new GXWebColumn();
         lblTextblock1_Jsonclick = "" ;
         lblTextblock2_Jsonclick = "" ;
         lblTextblock3_Jsonclick = "" ;
         sImgUrl = "" ;
         lblTextblock13_Jsonclick = "" ;
         lblTextblock14_Jsonclick = "" ;
         lblTextblock4_Jsonclick = "" ;
         lblTextblock5_Jsonclick = "" ;
         imgImage1_Jsonclick = "" ;
         lblTextblock6_Jsonclick = "" ;
         imgImage2_Jsonclick = "" ;
         lblTextblock7_Jsonclick = "" ;
         imgImage3_Jsonclick = "" ;
         lblTextblock8_Jsonclick = "" ;
         lblTextblock9_Jsonclick = "" ;
         imgImage4_Jsonclick = "" ;
         lblTextblock10_Jsonclick = "" ;
         imgImage5_Jsonclick = "" ;
         lblTextblock11_Jsonclick = "" ;
         imgImage6_Jsonclick = "" ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subGridatradic_Linesclass = "" ;
         lblTbdesc_Jsonclick = "" ;
         ROClassString = "" ;
         lblTbayudaadics_Jsonclick = "" ;
         // The outer array is indexed by cursor number, and each inner array lists that cursor's
         // buffers in the order getResults fills buf. For cursor 3, buf[0] is
         // H003F5_A1140FunATabla, buf[1] is its null flag and buf[8] is H003F5_A1136FunAId.
         // Changing an entry here without the matching change in getResults sends columns to the
         // wrong buffers or fails the casts there.
         pr_default = new DataStoreProvider(context, new busdatpers__default(),
            new Object[][] {
                new Object[] {
               H003F2_A1117LclId, H003F2_A1118LclNom
               }
               , new Object[] {
               H003F3_A1113PaiId, H003F3_A1115DptId, H003F3_A1116DptNom
               }
               , new Object[] {
               H003F4_A1113PaiId, H003F4_A1114PaiNom
               }
               , new Object[] {
               H003F5_A1140FunATabla, H003F5_n1140FunATabla, H003F5_A1135FunADescri, H003F5_n1135FunADescri, H003F5_A1143FunAValida, H003F5_n1143FunAValida, H003F5_A1132FunAAyuda, H003F5_n1132FunAAyuda, H003F5_A1136FunAId, H003F5_A1134FunADecima,
               H003F5_n1134FunADecima, H003F5_A1137FunALongit, H003F5_n1137FunALongit, H003F5_A1138FunAMayusc, H003F5_n1138FunAMayusc, H003F5_A1141FunATipo, H003F5_n1141FunATipo
               }
            }
         );
         // Starts the context's error code at 0, the no-error value.
         context.Gx_err = 0 ;
      }

   }

   /// <summary>
   /// Supplies the four cursors of busdatpers: their SQL and parameters, and the copying of a
   /// fetched row into the buffers bound in initialize.
   /// </summary>
   public class busdatpers__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Wraps each definition in a ForEachCursor in def order, so cursor n of pr_default is
      /// def[n].
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so every instance shares one set of definitions, built on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // The first three cursors return at most one row (TOP 1) ordered by id, so among several
          // matches the lowest id wins. With localities 3 "Rio Claro" and 7 "Rio Verde", the text
          // "Rio" gives LclId 3. An empty text makes the pattern '%%', which matches any non-null
          // name. The search text is an NVarChar of up to 200 characters.
          def =  new CursorDef[] {
             new CursorDef("H003F2", "SELECT TOP 1 [LclId], [LclNom] FROM [Localida] WITH (NOLOCK) WHERE [LclNom] like '%' + @lV25item + '%' ORDER BY [LclId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@lV25item",GXType.NVarChar,200,0)} ,1 ,GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H003F3", "SELECT TOP 1 [PaiId], [DptId], [DptNom] FROM [Departam] WITH (NOLOCK) WHERE [DptNom] like '%' + @lV25item + '%' ORDER BY [PaiId], [DptId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@lV25item",GXType.NVarChar,200,0)} ,1 ,GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H003F4", "SELECT TOP 1 [PaiId], [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] like '%' + @lV25item + '%' ORDER BY [PaiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@lV25item",GXType.NVarChar,200,0)} ,1 ,GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H003F5", "SELECT [FunATabla], [FunADescri], [FunAValida], [FunAAyuda], [FunAId], [FunADecima], [FunALongit], [FunAMayusc], [FunATipo] FROM [FunAtrib] WITH (NOLOCK) WHERE [FunATabla] = 'F' ORDER BY [FunAId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[]{} ,100 ,GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Called with the cursor number of a fetched row; it copies the columns by position into buf.
    /// A number outside 0 to 3 matches no case and copies nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                return;
             // Departam rows give PaiId (length 2) as well as DptId, and DptNom is read with
             // length 30.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 30);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                return;
             // Every column except FunAId (column 5) is followed by its wasNull flag, which is why
             // 9 columns fill 17 buffers; FunATabla and FunAMayusc are read with length 1,
             // FunATipo with length 2.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 50);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 100);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((string[]) buf[6])[0] = rslt.getString(4, 200);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((short[]) buf[8])[0] = rslt.getShort(5);
                ((short[]) buf[9])[0] = rslt.getShort(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((short[]) buf[11])[0] = rslt.getShort(7);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((string[]) buf[13])[0] = rslt.getString(8, 1);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((string[]) buf[15])[0] = rslt.getString(9, 2);
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                return;
       }
    }

 }


}
