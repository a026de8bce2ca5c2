/*
 * Puts a web component into its starting state and declares two empty data-store helpers.
 * initialize first clears the component's strings and creates fresh objects. It then allocates a
 * one-element buffer for each column of each default-store statement and registers those buffers
 * with three data store providers. Last, it writes the starting values for the active flag, the
 * two visibility codes, the type code and the two ids. codicciocab__tellavio_master and
 * codicciocab__master give the two other providers a store name and an empty cursor list.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class codicciocab : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The order matters because later assignments overwrite earlier ones. For example,
      /// A1582CoVisuHU is set to "" in the first block and then to "VE" near the end, so "VE" is
      /// what remains. New starting values belong in the final block, or they will be overwritten
      /// if placed earlier.
      /// </summary>
      public override void initialize( )
      {
         // E1407CoEId and E1257CoGId are cleared here and set to 0 again in the final block, so
         // both end at 0.
         E1407CoEId = 0;
         E1257CoGId = 0;
         sPrefix = "";
         wcpOGx_mode = "";
         Z1254CoCNom = "";
         Z1256CoCDes = "";
         Z1582CoVisuHU = "";
         Z1583CoVisuAG = "";
         O1583CoVisuAG = "";
         O1582CoVisuHU = "";
         O1256CoCDes = "";
         O1254CoCNom = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Replacing Form, forbiddenHiddens, the message lists and the collections with new
         // instances means nothing from an earlier use of the component is carried into this one.
         Form = new GXWebForm();
         sXEvt = "";
         GX_FocusControl = "";
         A1582CoVisuHU = "";
         A1583CoVisuAG = "";
         sStyleString = "";
         lblTextblockcocnom_Jsonclick = "";
         A1254CoCNom = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         lblTextblockcocdes_Jsonclick = "";
         A1256CoCDes = "";
         lblTextblockcogid_Jsonclick = "";
         lblTextblockevmetodo2_Jsonclick = "";
         lblTextblockcoeid_Jsonclick = "";
         lblTextblockconeid_Jsonclick = "";
         lblTextblockcovisuhu_Jsonclick = "";
         lblTextblockcovisuag_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         // The AV-prefixed fields start empty except AV10ACoCActiva, which starts true. Their ZV
         // copies further down are cleared to empty as well.
         AV12ACoCNom = "";
         AV10ACoCActiva = true;
         AV11ACoCDes = "";
         AV16ACoVisuHU = "";
         AV17ACoVisuAG = "";
         A1258CoGNom = "";
         A1409ConENom = "";
         A1244CoENom = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode123 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // AV9sdtGlobal and the three providers below are built from context, so context must
         // already be assigned when initialize runs.
         AV9sdtGlobal = new SdtsdtGlobal(context);
         GXEncryptionTmp = "";
         AV8window = new GXWindow();
         AV15AudDescripcion = "";
         Z1258CoGNom = "";
         Z1244CoENom = "";
         Z1409ConENom = "";
         // Each T003J array has one element and holds one column of one row. The {""}, false and
         // zero initial values mean the buffers never start out null.
         T003J6_A1244CoENom = new string[] {""} ;
         T003J5_A1409ConENom = new string[] {""} ;
         T003J4_A1258CoGNom = new string[] {""} ;
         // The T003J7 set has the most columns: the record's own fields plus CoGNom, CoENom and
         // ConENom. Each nullable-style column is paired with an n-prefixed bool buffer.
         T003J7_A1253CoCId = new int[1] ;
         T003J7_A1254CoCNom = new string[] {""} ;
         T003J7_A1256CoCDes = new string[] {""} ;
         T003J7_A1258CoGNom = new string[] {""} ;
         T003J7_A1244CoENom = new string[] {""} ;
         T003J7_A1259CoCActiva = new bool[] {false} ;
         T003J7_A1416CoCCompTip = new short[1] ;
         T003J7_A1409ConENom = new string[] {""} ;
         T003J7_A1582CoVisuHU = new string[] {""} ;
         T003J7_n1582CoVisuHU = new bool[] {false} ;
         T003J7_A1583CoVisuAG = new string[] {""} ;
         T003J7_n1583CoVisuAG = new bool[] {false} ;
         T003J7_A1257CoGId = new short[1] ;
         T003J7_A1243ConEId = new short[1] ;
         T003J7_n1243ConEId = new bool[] {false} ;
         T003J7_A1407CoEId = new short[1] ;
         T003J7_n1407CoEId = new bool[] {false} ;
         T003J8_A1258CoGNom = new string[] {""} ;
         T003J9_A1244CoENom = new string[] {""} ;
         T003J10_A1409ConENom = new string[] {""} ;
         T003J11_A1253CoCId = new int[1] ;
         // T003J3 and T003J2 read the same fourteen columns in the same order, but they are
         // separate arrays, so each statement fills its own set.
         T003J3_A1253CoCId = new int[1] ;
         T003J3_A1254CoCNom = new string[] {""} ;
         T003J3_A1256CoCDes = new string[] {""} ;
         T003J3_A1259CoCActiva = new bool[] {false} ;
         T003J3_A1416CoCCompTip = new short[1] ;
         T003J3_A1582CoVisuHU = new string[] {""} ;
         T003J3_n1582CoVisuHU = new bool[] {false} ;
         T003J3_A1583CoVisuAG = new string[] {""} ;
         T003J3_n1583CoVisuAG = new bool[] {false} ;
         T003J3_A1257CoGId = new short[1] ;
         T003J3_A1243ConEId = new short[1] ;
         T003J3_n1243ConEId = new bool[] {false} ;
         T003J3_A1407CoEId = new short[1] ;
         T003J3_n1407CoEId = new bool[] {false} ;
         T003J12_A1253CoCId = new int[1] ;
         T003J13_A1253CoCId = new int[1] ;
         T003J2_A1253CoCId = new int[1] ;
         T003J2_A1254CoCNom = new string[] {""} ;
         T003J2_A1256CoCDes = new string[] {""} ;
         T003J2_A1259CoCActiva = new bool[] {false} ;
         T003J2_A1416CoCCompTip = new short[1] ;
         T003J2_A1582CoVisuHU = new string[] {""} ;
         T003J2_n1582CoVisuHU = new bool[] {false} ;
         T003J2_A1583CoVisuAG = new string[] {""} ;
         T003J2_n1583CoVisuAG = new bool[] {false} ;
         T003J2_A1257CoGId = new short[1] ;
         T003J2_A1243ConEId = new short[1] ;
         T003J2_n1243ConEId = new bool[] {false} ;
         T003J2_A1407CoEId = new short[1] ;
         T003J2_n1407CoEId = new bool[] {false} ;
         T003J14_A1253CoCId = new int[1] ;
         T003J17_A1258CoGNom = new string[] {""} ;
         T003J18_A1244CoENom = new string[] {""} ;
         T003J19_A1409ConENom = new string[] {""} ;
         T003J20_A95CarId = new short[1] ;
         // The date column defaults to DateTime.MinValue, the only non-empty placeholder among the
         // buffers.
         T003J20_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T003J20_A1315DCArId = new short[1] ;
         T003J20_A1317DCDepId = new short[1] ;
         T003J20_A1253CoCId = new int[1] ;
         T003J21_A1253CoCId = new int[1] ;
         T003J21_A1408CoEId1 = new short[1] ;
         T003J22_A1265EvId = new int[1] ;
         T003J22_A1273EvOFunId = new int[1] ;
         T003J22_A1277EvOCarId = new short[1] ;
         T003J22_A1274EvRFunId = new int[1] ;
         T003J22_A1253CoCId = new int[1] ;
         T003J23_A1253CoCId = new int[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         i1582CoVisuHU = "";
         i1583CoVisuAG = "";
         sCtrlGx_mode = "";
         sCtrlAV7CoCId = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // The buffers for T003J24 to T003J27 are allocated after the other fields but are still
         // registered at the end of the default provider's list, after T003J23.
         T003J24_A1257CoGId = new short[1] ;
         T003J24_A1258CoGNom = new string[] {""} ;
         T003J25_A1407CoEId = new short[1] ;
         T003J25_n1407CoEId = new bool[] {false} ;
         T003J25_A1244CoENom = new string[] {""} ;
         T003J26_A1243ConEId = new short[1] ;
         T003J26_n1243ConEId = new bool[] {false} ;
         T003J26_A1409ConENom = new string[] {""} ;
         T003J27_A1257CoGId = new short[1] ;
         T003J27_A1258CoGNom = new string[] {""} ;
         ZV12ACoCNom = "";
         ZV11ACoCDes = "";
         ZV16ACoVisuHU = "";
         ZV17ACoVisuAG = "";
         // Both providers get an empty buffer list, which matches the zero cursors their helpers
         // declare.
         pr_tellavio_master = new DataStoreProvider(context, new codicciocab__tellavio_master(),
            new Object[][]{
            }
         );
         pr_master = new DataStoreProvider(context, new codicciocab__master(),
            new Object[][]{
            }
         );
         // The outer array is read by position. T003J2 sits first and each later T003J number
         // follows in order, so T003JN is at index N minus 2. The two empty arrays hold the places
         // of T003J15 and T003J16, which have no output columns. Removing or reordering an entry
         // would shift every later buffer onto another statement's columns.
         this.pr_default = new DataStoreProvider(context, new codicciocab__default(),
            new Object[][]{
                new Object[] {
               T003J2_A1253CoCId, T003J2_A1254CoCNom, T003J2_A1256CoCDes, T003J2_A1259CoCActiva, T003J2_A1416CoCCompTip, T003J2_A1582CoVisuHU, T003J2_n1582CoVisuHU, T003J2_A1583CoVisuAG, T003J2_n1583CoVisuAG, T003J2_A1257CoGId,
               T003J2_A1243ConEId, T003J2_n1243ConEId, T003J2_A1407CoEId, T003J2_n1407CoEId
               }
               , new Object[] {
               T003J3_A1253CoCId, T003J3_A1254CoCNom, T003J3_A1256CoCDes, T003J3_A1259CoCActiva, T003J3_A1416CoCCompTip, T003J3_A1582CoVisuHU, T003J3_n1582CoVisuHU, T003J3_A1583CoVisuAG, T003J3_n1583CoVisuAG, T003J3_A1257CoGId,
               T003J3_A1243ConEId, T003J3_n1243ConEId, T003J3_A1407CoEId, T003J3_n1407CoEId
               }
               , new Object[] {
               T003J4_A1258CoGNom
               }
               , new Object[] {
               T003J5_A1409ConENom
               }
               , new Object[] {
               T003J6_A1244CoENom
               }
               , new Object[] {
               T003J7_A1253CoCId, T003J7_A1254CoCNom, T003J7_A1256CoCDes, T003J7_A1258CoGNom, T003J7_A1244CoENom, T003J7_A1259CoCActiva, T003J7_A1416CoCCompTip, T003J7_A1409ConENom, T003J7_A1582CoVisuHU, T003J7_n1582CoVisuHU,
               T003J7_A1583CoVisuAG, T003J7_n1583CoVisuAG, T003J7_A1257CoGId, T003J7_A1243ConEId, T003J7_n1243ConEId, T003J7_A1407CoEId, T003J7_n1407CoEId
               }
               , new Object[] {
               T003J8_A1258CoGNom
               }
               , new Object[] {
               T003J9_A1244CoENom
               }
               , new Object[] {
               T003J10_A1409ConENom
               }
               , new Object[] {
               T003J11_A1253CoCId
               }
               , new Object[] {
               T003J12_A1253CoCId
               }
               , new Object[] {
               T003J13_A1253CoCId
               }
               , new Object[] {
               T003J14_A1253CoCId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003J17_A1258CoGNom
               }
               , new Object[] {
               T003J18_A1244CoENom
               }
               , new Object[] {
               T003J19_A1409ConENom
               }
               , new Object[] {
               T003J20_A95CarId, T003J20_A1261CoCaFecVig, T003J20_A1315DCArId, T003J20_A1317DCDepId, T003J20_A1253CoCId
               }
               , new Object[] {
               T003J21_A1253CoCId, T003J21_A1408CoEId1
               }
               , new Object[] {
               T003J22_A1265EvId, T003J22_A1273EvOFunId, T003J22_A1277EvOCarId, T003J22_A1274EvRFunId, T003J22_A1253CoCId
               }
               , new Object[] {
               T003J23_A1253CoCId
               }
               , new Object[] {
               T003J24_A1257CoGId, T003J24_A1258CoGNom
               }
               , new Object[] {
               T003J25_A1407CoEId, T003J25_A1244CoENom
               }
               , new Object[] {
               T003J26_A1243ConEId, T003J26_A1409ConENom
               }
               , new Object[] {
               T003J27_A1257CoGId, T003J27_A1258CoGNom
               }
            }
         );
         // The starting values are applied after the providers are built. The same value goes to
         // the Z, O, A and i copies of each field, so all copies agree at the start.
         Z1259CoCActiva = true;
         O1259CoCActiva = true;
         A1259CoCActiva = true;
         i1259CoCActiva = true;
         // Each of the four CoVisuAG copies gets "VE", and n1583CoVisuAG is reset to false after
         // each one. CoVisuHU follows the same pattern below.
         Z1583CoVisuAG = "VE";
         n1583CoVisuAG = false;
         O1583CoVisuAG = "VE";
         n1583CoVisuAG = false;
         A1583CoVisuAG = "VE";
         n1583CoVisuAG = false;
         i1583CoVisuAG = "VE";
         n1583CoVisuAG = false;
         Z1582CoVisuHU = "VE";
         n1582CoVisuHU = false;
         O1582CoVisuHU = "VE";
         n1582CoVisuHU = false;
         A1582CoVisuHU = "VE";
         n1582CoVisuHU = false;
         i1582CoVisuHU = "VE";
         n1582CoVisuHU = false;
         // CoCCompTip starts at 1 in its Z, A and i copies. No O or E copy of this field is set
         // here.
         Z1416CoCCompTip = 1;
         A1416CoCCompTip = 1;
         i1416CoCCompTip = 1;
         // CoEId is zeroed in five copies, with n1407CoEId reset to false after each. CoGId is
         // zeroed in five copies and has no n flag.
         Z1407CoEId = 0;
         n1407CoEId = false;
         O1407CoEId = 0;
         n1407CoEId = false;
         E1407CoEId = 0;
         n1407CoEId = false;
         i1407CoEId = 0;
         n1407CoEId = false;
         A1407CoEId = 0;
         n1407CoEId = false;
         Z1257CoGId = 0;
         O1257CoGId = 0;
         E1257CoGId = 0;
         i1257CoGId = 0;
         A1257CoGId = 0;
      }

   }

   /// <summary>
   /// Helper for the TELLAVIO_MASTER data store. It declares zero cursors, so it exists only to name
   /// the store.
   /// </summary>
   public class codicciocab__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so all instances share it. It is created once, on the first getCursors call, and
      /// stays a zero-length array.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Always returns a new empty array, whatever def holds, so callers never get any cursors
      /// from this store.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      /// <summary>
      /// The body is empty because no cursor exists whose row could be copied into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// This constant is the only thing that sets this helper apart from an empty base.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

      /// <summary>
      /// setParameters is implemented explicitly for the interface, so it is reachable only through
      /// an IDataStoreHelper reference. It forwards unchanged to the base implementation.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Same empty layout as the TELLAVIO_MASTER helper, here for the MASTER data store.
   /// </summary>
   public class codicciocab__master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared, lazily created and always empty, as in the TELLAVIO_MASTER helper.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// A fresh zero-length array is returned on every call.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      /// <summary>
      /// With no cursors defined, there are no results to copy.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // The only value that differs from the TELLAVIO_MASTER helper.
         return "MASTER";
      }

      /// <summary>
      /// Explicit interface implementation that hands the call straight to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
