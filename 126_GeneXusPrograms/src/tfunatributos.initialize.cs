/*
 * Sets up the starting state of the tfunatributos screen and backs two of its data stores.
 * initialize empties every string field, creates the form, property and SDT objects, and allocates
 * the one-slot arrays that receive query columns. It then passes those arrays to the default
 * DataStoreProvider, grouped by their position in the outer array. After that it writes the
 * defaults "N", "N" and "" for three columns into each of their prefixed copies. The two helper
 * classes at the end serve the TELLAVIO_MASTER and MASTER stores, and both declare zero cursors.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class tfunatributos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Sets each field to an empty string or a new object, so later code finds no null strings or
      /// references. Several objects are built from context, and the buffer arrays must exist
      /// before the providers near the end are created, because the providers receive those array
      /// instances themselves.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOGx_mode = "";
         wcpOAV8FunATabla = "";
         // The same columns appear under several prefixes (Z, O, N, A, i, wcpO). Each copy starts
         // empty here, and the block at the end of the method overrides three of them.
         Z1143FunAValida = "";
         Z1144FunAValIni = "";
         Z1141FunATipo = "";
         Z1133FunAClasif = "";
         Z1135FunADescri = "";
         Z1132FunAAyuda = "";
         Z1140FunATabla = "";
         Z1138FunAMayusc = "";
         Z1139FunAObliga = "";
         O1144FunAValIni = "";
         O1143FunAValida = "";
         O1133FunAClasif = "";
         O1139FunAObliga = "";
         O1138FunAMayusc = "";
         O1141FunATipo = "";
         O1135FunADescri = "";
         N1143FunAValida = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A1141FunATipo = "";
         A1139FunAObliga = "";
         A1135FunADescri = "";
         A1143FunAValida = "";
         A1144FunAValIni = "";
         // The AV-prefixed fields and their ZV-prefixed counterparts further down start empty, in
         // the same way as the column copies.
         AV25msgFunADescripcion = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         A1138FunAMayusc = "";
         sStyleString = "";
         lblTextblock2_Jsonclick = "";
         TempTags = "";
         lblTextblock5_Jsonclick = "";
         A1133FunAClasif = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         A1132FunAAyuda = "";
         bttBtnenter_Jsonclick = "";
         bttButton2_Jsonclick = "";
         A1140FunATabla = "";
         AV11AFunADescripcion = "";
         AV12AFunATipo = "";
         AV13AFunAMayusculas = "";
         AV14AFunAObligatorio = "";
         AV17AFunAClasif = "";
         AV18AFunAValidacion = "";
         AV19AFunAValInicializacion = "";
         AV27Sincro = "";
         AV28Hay = "";
         AV23msgValInicializacion = "";
         AV22msgValFunAValor = "";
         // Each GXProperties collection is created together with its paired hash string, hsh for
         // forbiddenHiddens and hsh2 for forbiddenHiddens2, both empty.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "";
         sMode101 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // Built with the current context, so context must already be set when initialize runs.
         AV29SdtGlobal = new SdtsdtGlobal(context);
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV10AudDescripcion = "";
         // Each column buffer is a one-element array. Every nullable column has a matching
         // n-prefixed bool array, and both start as "" or 0 and false, so the slots hold values
         // before any fetch.
         T002W4_A1136FunAId = new short[1] ;
         T002W4_A1137FunALongit = new short[1] ;
         T002W4_n1137FunALongit = new bool[] {false} ;
         T002W4_A1143FunAValida = new string[] {""} ;
         T002W4_n1143FunAValida = new bool[] {false} ;
         T002W4_A1144FunAValIni = new string[] {""} ;
         T002W4_n1144FunAValIni = new bool[] {false} ;
         T002W4_A1141FunATipo = new string[] {""} ;
         T002W4_n1141FunATipo = new bool[] {false} ;
         T002W4_A1134FunADecima = new short[1] ;
         T002W4_n1134FunADecima = new bool[] {false} ;
         T002W4_A1133FunAClasif = new string[] {""} ;
         T002W4_n1133FunAClasif = new bool[] {false} ;
         T002W4_A1135FunADescri = new string[] {""} ;
         T002W4_n1135FunADescri = new bool[] {false} ;
         T002W4_A1132FunAAyuda = new string[] {""} ;
         T002W4_n1132FunAAyuda = new bool[] {false} ;
         T002W4_A1140FunATabla = new string[] {""} ;
         T002W4_n1140FunATabla = new bool[] {false} ;
         T002W4_A1138FunAMayusc = new string[] {""} ;
         T002W4_n1138FunAMayusc = new bool[] {false} ;
         T002W4_A1139FunAObliga = new string[] {""} ;
         T002W4_n1139FunAObliga = new bool[] {false} ;
         // The T002W5, T002W6, T002W7 and T002W13 groups allocate only an id buffer, matching the
         // single-field entries in the default provider below.
         T002W5_A1136FunAId = new short[1] ;
         T002W3_A1136FunAId = new short[1] ;
         T002W3_A1137FunALongit = new short[1] ;
         T002W3_n1137FunALongit = new bool[] {false} ;
         T002W3_A1143FunAValida = new string[] {""} ;
         T002W3_n1143FunAValida = new bool[] {false} ;
         T002W3_A1144FunAValIni = new string[] {""} ;
         T002W3_n1144FunAValIni = new bool[] {false} ;
         T002W3_A1141FunATipo = new string[] {""} ;
         T002W3_n1141FunATipo = new bool[] {false} ;
         T002W3_A1134FunADecima = new short[1] ;
         T002W3_n1134FunADecima = new bool[] {false} ;
         T002W3_A1133FunAClasif = new string[] {""} ;
         T002W3_n1133FunAClasif = new bool[] {false} ;
         T002W3_A1135FunADescri = new string[] {""} ;
         T002W3_n1135FunADescri = new bool[] {false} ;
         T002W3_A1132FunAAyuda = new string[] {""} ;
         T002W3_n1132FunAAyuda = new bool[] {false} ;
         T002W3_A1140FunATabla = new string[] {""} ;
         T002W3_n1140FunATabla = new bool[] {false} ;
         T002W3_A1138FunAMayusc = new string[] {""} ;
         T002W3_n1138FunAMayusc = new bool[] {false} ;
         T002W3_A1139FunAObliga = new string[] {""} ;
         T002W3_n1139FunAObliga = new bool[] {false} ;
         // T002W6 and T002W7 hold only the id, while T002W2 through T002W4 repeat the full 23-slot
         // layout of T002W4 above.
         T002W6_A1136FunAId = new short[1] ;
         T002W7_A1136FunAId = new short[1] ;
         T002W2_A1136FunAId = new short[1] ;
         T002W2_A1137FunALongit = new short[1] ;
         T002W2_n1137FunALongit = new bool[] {false} ;
         T002W2_A1143FunAValida = new string[] {""} ;
         T002W2_n1143FunAValida = new bool[] {false} ;
         T002W2_A1144FunAValIni = new string[] {""} ;
         T002W2_n1144FunAValIni = new bool[] {false} ;
         T002W2_A1141FunATipo = new string[] {""} ;
         T002W2_n1141FunATipo = new bool[] {false} ;
         T002W2_A1134FunADecima = new short[1] ;
         T002W2_n1134FunADecima = new bool[] {false} ;
         T002W2_A1133FunAClasif = new string[] {""} ;
         T002W2_n1133FunAClasif = new bool[] {false} ;
         T002W2_A1135FunADescri = new string[] {""} ;
         T002W2_n1135FunADescri = new bool[] {false} ;
         T002W2_A1132FunAAyuda = new string[] {""} ;
         T002W2_n1132FunAAyuda = new bool[] {false} ;
         T002W2_A1140FunATabla = new string[] {""} ;
         T002W2_n1140FunATabla = new bool[] {false} ;
         T002W2_A1138FunAMayusc = new string[] {""} ;
         T002W2_n1138FunAMayusc = new bool[] {false} ;
         T002W2_A1139FunAObliga = new string[] {""} ;
         T002W2_n1139FunAObliga = new bool[] {false} ;
         // The T002W11 group mixes short columns with a DateTime that starts at DateTime.MinValue
         // rather than a null or empty value.
         T002W11_A95CarId = new short[1] ;
         T002W11_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T002W11_A1315DCArId = new short[1] ;
         T002W11_A1317DCDepId = new short[1] ;
         T002W11_A1136FunAId = new short[1] ;
         // A81FunId is the one int buffer here, and the other numeric buffers in initialize are
         // short. Any change to that column type has to match this array.
         T002W12_A81FunId = new int[1] ;
         T002W12_A82FunAL = new short[1] ;
         T002W12_A1136FunAId = new short[1] ;
         T002W13_A1136FunAId = new short[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         i1140FunATabla = "";
         i1138FunAMayusc = "";
         i1139FunAObliga = "";
         ZV12AFunATipo = "";
         ZV17AFunAClasif = "";
         ZV11AFunADescripcion = "";
         ZV25msgFunADescripcion = "";
         ZV13AFunAMayusculas = "";
         ZV14AFunAObligatorio = "";
         ZV18AFunAValidacion = "";
         ZV22msgValFunAValor = "";
         ZV19AFunAValInicializacion = "";
         ZV23msgValInicializacion = "";
         // Both providers get an empty buffer list, which fits their helper classes, whose
         // getCursors return zero cursors.
         pr_tellavio_master = new DataStoreProvider(context, new tfunatributos__tellavio_master(), new Object[][]{});
         pr_master = new DataStoreProvider(context, new tfunatributos__master(), new Object[][]{});
         // The outer array is positional: entry 0 is the T002W2 group, and entry 3 holds only
         // T002W5_A1136FunAId. Entries 6 to 8 are empty, and 9 to 11 are T002W11, T002W12 and
         // T002W13. Inserting or reordering an entry shifts every later group onto a different
         // slot of the helper.
         pr_default = new DataStoreProvider(context, new tfunatributos__default(),
            new Object[][] {
                new Object[] {
               T002W2_A1136FunAId, T002W2_A1137FunALongit, T002W2_n1137FunALongit, T002W2_A1143FunAValida, T002W2_n1143FunAValida, T002W2_A1144FunAValIni, T002W2_n1144FunAValIni, T002W2_A1141FunATipo, T002W2_n1141FunATipo, T002W2_A1134FunADecima,
               T002W2_n1134FunADecima, T002W2_A1133FunAClasif, T002W2_n1133FunAClasif, T002W2_A1135FunADescri, T002W2_n1135FunADescri, T002W2_A1132FunAAyuda, T002W2_n1132FunAAyuda, T002W2_A1140FunATabla, T002W2_n1140FunATabla, T002W2_A1138FunAMayusc,
               T002W2_n1138FunAMayusc, T002W2_A1139FunAObliga, T002W2_n1139FunAObliga
               }
               , new Object[] {
               T002W3_A1136FunAId, T002W3_A1137FunALongit, T002W3_n1137FunALongit, T002W3_A1143FunAValida, T002W3_n1143FunAValida, T002W3_A1144FunAValIni, T002W3_n1144FunAValIni, T002W3_A1141FunATipo, T002W3_n1141FunATipo, T002W3_A1134FunADecima,
               T002W3_n1134FunADecima, T002W3_A1133FunAClasif, T002W3_n1133FunAClasif, T002W3_A1135FunADescri, T002W3_n1135FunADescri, T002W3_A1132FunAAyuda, T002W3_n1132FunAAyuda, T002W3_A1140FunATabla, T002W3_n1140FunATabla, T002W3_A1138FunAMayusc,
               T002W3_n1138FunAMayusc, T002W3_A1139FunAObliga, T002W3_n1139FunAObliga
               }
               , new Object[] {
               T002W4_A1136FunAId, T002W4_A1137FunALongit, T002W4_n1137FunALongit, T002W4_A1143FunAValida, T002W4_n1143FunAValida, T002W4_A1144FunAValIni, T002W4_n1144FunAValIni, T002W4_A1141FunATipo, T002W4_n1141FunATipo, T002W4_A1134FunADecima,
               T002W4_n1134FunADecima, T002W4_A1133FunAClasif, T002W4_n1133FunAClasif, T002W4_A1135FunADescri, T002W4_n1135FunADescri, T002W4_A1132FunAAyuda, T002W4_n1132FunAAyuda, T002W4_A1140FunATabla, T002W4_n1140FunATabla, T002W4_A1138FunAMayusc,
               T002W4_n1138FunAMayusc, T002W4_A1139FunAObliga, T002W4_n1139FunAObliga
               }
               , new Object[] {
               T002W5_A1136FunAId
               }
               , new Object[] {
               T002W6_A1136FunAId
               }
               , new Object[] {
               T002W7_A1136FunAId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T002W11_A95CarId, T002W11_A1261CoCaFecVig, T002W11_A1315DCArId, T002W11_A1317DCDepId, T002W11_A1136FunAId
               }
               , new Object[] {
               T002W12_A81FunId, T002W12_A82FunAL, T002W12_A1136FunAId
               }
               , new Object[] {
               T002W13_A1136FunAId
               }
            }
         );
         /* GeneXus formulas. */
         Z1139FunAObliga = "N";
         // n1139FunAObliga is set back to false after each copy. When the block ends, FunAObliga
         // is "N" in its Z, O, i and A copies, and its flag is false.
         n1139FunAObliga = false;
         O1139FunAObliga = "N";
         n1139FunAObliga = false;
         i1139FunAObliga = "N";
         n1139FunAObliga = false;
         A1139FunAObliga = "N";
         n1139FunAObliga = false;
         // FunAMayusc follows the same pattern. Its Z, O, A and i copies become "N", with
         // n1138FunAMayusc cleared after each one.
         Z1138FunAMayusc = "N";
         n1138FunAMayusc = false;
         O1138FunAMayusc = "N";
         n1138FunAMayusc = false;
         A1138FunAMayusc = "N";
         n1138FunAMayusc = false;
         i1138FunAMayusc = "N";
         n1138FunAMayusc = false;
         // FunATabla gets an empty string as its default. Its flag is cleared after each copy, so
         // the value is an empty string and not a null marker.
         Z1140FunATabla = "";
         n1140FunATabla = false;
         A1140FunATabla = "";
         n1140FunATabla = false;
         i1140FunATabla = "";
         n1140FunATabla = false;
      }
   }

   /// <summary>
   /// Helper for the TELLAVIO_MASTER store. It declares no cursors, so this screen never reads or
   /// writes through that store.
   /// </summary>
   public class tfunatributos__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Runs cursorDefinitions and then returns a fresh zero-length array. No cursor index is
      /// valid for this store.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      /// <summary>
      /// def is static, so every instance of this helper shares it. It is filled only once, on the
      /// first call to getCursors.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check makes later calls skip the allocation and keep the existing zero-length
         // array.
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      /// <summary>
      /// Has an empty body. With no cursors declared, no cursor index has results to copy into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returns the fixed name "TELLAVIO_MASTER". DataStoreHelperBase declares this method, and
      /// this class overrides it.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

      public tfunatributos__tellavio_master( )
      {
      }

      /// <summary>
      /// Passes every call on to DataStoreHelperBase without changing it, because this helper has
      /// no cursor parameters of its own.
      /// </summary>
      public void setParameters( int i ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         base.setParameters( i, rslt, parms) ;
      }
   }

   /// <summary>
   /// Helper for the MASTER store. Like the TELLAVIO_MASTER helper, it declares no cursors and returns
   /// an empty cursor array.
   /// </summary>
   public class tfunatributos__master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Behaves like the TELLAVIO_MASTER helper. It runs cursorDefinitions and then returns an
      /// empty cursor array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      /// <summary>
      /// Has its own static def, separate from the TELLAVIO_MASTER helper's field, and is also
      /// filled only once.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Once def holds the zero-length array, later calls leave it unchanged.
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      /// <summary>
      /// Has an empty body, because no cursor exists for this store.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // Returns the fixed name "MASTER" in place of the base implementation.
         return "MASTER";
      }

      public tfunatributos__master( )
      {
      }

      /// <summary>
      /// Passes every call on to the base implementation without changing it.
      /// </summary>
      public void setParameters( int i ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         base.setParameters( i, rslt, parms) ;
      }
   }

}
