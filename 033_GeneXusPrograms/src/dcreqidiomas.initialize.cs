/*
 * Sets the page's state to starting values before use: initialize gives each string field an empty
 * value and each date DateTime.MinValue, and creates small arrays that act as receiving buffers
 * for query results. It then builds three DataStoreProvider objects, each pairing a store helper
 * with a list of buffer groups. The groups are listed in the same order as the helper's cursor
 * indexes, so each cursor has its own arrays to fill. The two helpers at the end, for the
 * TELLAVIO_MASTER and MASTER stores, return empty cursor sets, so their providers get empty group
 * lists. The last step resets the key fields in both their Z and A copies.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class dcreqidiomas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// After this returns, each field it assigns holds a non-null value: an empty string,
      /// DateTime.MinValue, zero, or a new object.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         // A DateTime cannot be empty, so DateTime.MinValue is the starting value here and in
         // every DateTime buffer below.
         wcpOA1261CoCaFecVig = DateTime.MinValue;
         wcpOGx_mode = "";
         // The Z and O copies start empty, like the A field of the same name set further down, so
         // each set of copies begins equal.
         Z1261CoCaFecVig = DateTime.MinValue;
         Z1354DCEdIdiRD = "";
         Z1351DCEdIdiObs = "";
         O1351DCEdIdiObs = "";
         O1354DCEdIdiRD = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form and forbiddenHiddens are replaced with new, empty instances on each call, not
         // carried over from an earlier state.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A1354DCEdIdiRD = "";
         sStyleString = "";
         lblTextblock2_Jsonclick = "";
         TempTags = "";
         lblTextblock3_Jsonclick = "";
         A1343DCEduIdiDe = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         A1353DCEdIdiExD = "";
         lblTextblock13_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         A1351DCEdIdiObs = "";
         bttBtn_enter3_Jsonclick = "";
         bttBtn_cancel3_Jsonclick = "";
         AV10ADCEdIdiRD = "";
         AV15ADCEdIdiObs = "";
         A1345DCEdIdiLDe = "";
         A1347DCEdIdiHDe = "";
         A1349DCEdIdiEDe = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode168 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // AV8sdtGlobal is built with the current context, the same context later passed to each
         // DataStoreProvider.
         AV8sdtGlobal = new SdtsdtGlobal(context);
         AV16AudDescripcion = "";
         Z1343DCEduIdiDe = "";
         Z1345DCEdIdiLDe = "";
         Z1347DCEdIdiHDe = "";
         Z1349DCEdIdiEDe = "";
         Z1353DCEdIdiExD = "";
         // Each T-prefixed buffer holds a single element, enough for one row's value of its
         // column. Short arrays start at 0 by default, while string and DateTime arrays are given
         // explicit empty values.
         T00414_A95CarId = new short[1] ;
         // The T004110 set adds the five description strings, A1343DCEduIdiDe through
         // A1353DCEdIdiExD, to the columns held by the T00412 and T00413 sets, giving nineteen
         // entries in its group.
         T004110_A1339DCReqIdiId = new short[1] ;
         T004110_A1354DCEdIdiRD = new string[] {""} ;
         T004110_A1343DCEduIdiDe = new string[] {""} ;
         T004110_A1345DCEdIdiLDe = new string[] {""} ;
         T004110_A1347DCEdIdiHDe = new string[] {""} ;
         T004110_A1349DCEdIdiEDe = new string[] {""} ;
         T004110_A1353DCEdIdiExD = new string[] {""} ;
         T004110_A1351DCEdIdiObs = new string[] {""} ;
         // Each n-prefixed bool array sits beside the column it pairs with (A1351DCEdIdiObs here,
         // A1352DCEdIdiExa below) and starts false.
         T004110_n1351DCEdIdiObs = new bool[] {false} ;
         T004110_A95CarId = new short[1] ;
         T004110_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T004110_A1315DCArId = new short[1] ;
         T004110_A1317DCDepId = new short[1] ;
         T004110_A1342DCEduIdiID = new short[1] ;
         T004110_A1344DCEdIdiLee = new short[1] ;
         T004110_A1346DCEdIdiHab = new short[1] ;
         T004110_A1348DCEdIdiEsc = new short[1] ;
         T004110_A1352DCEdIdiExa = new short[1] ;
         T004110_n1352DCEdIdiExa = new bool[] {false} ;
         T00415_A1343DCEduIdiDe = new string[] {""} ;
         T00416_A1345DCEdIdiLDe = new string[] {""} ;
         T00417_A1347DCEdIdiHDe = new string[] {""} ;
         T00418_A1349DCEdIdiEDe = new string[] {""} ;
         T00419_A1353DCEdIdiExD = new string[] {""} ;
         T004111_A1343DCEduIdiDe = new string[] {""} ;
         T004112_A1345DCEdIdiLDe = new string[] {""} ;
         T004113_A1347DCEdIdiHDe = new string[] {""} ;
         T004114_A1349DCEdIdiEDe = new string[] {""} ;
         T004115_A1353DCEdIdiExD = new string[] {""} ;
         // T004116, T004117, T004118 and T004127 each carry the same five key columns: A95CarId,
         // A1261CoCaFecVig, A1315DCArId, A1317DCDepId and A1339DCReqIdiId.
         T004116_A95CarId = new short[1] ;
         T004116_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T004116_A1315DCArId = new short[1] ;
         T004116_A1317DCDepId = new short[1] ;
         T004116_A1339DCReqIdiId = new short[1] ;
         // The T00413 and T00412 sets hold the same fourteen entries in the same order within
         // their groups: twelve columns plus the two n flags.
         T00413_A1339DCReqIdiId = new short[1] ;
         T00413_A1354DCEdIdiRD = new string[] {""} ;
         T00413_A1351DCEdIdiObs = new string[] {""} ;
         T00413_n1351DCEdIdiObs = new bool[] {false} ;
         T00413_A95CarId = new short[1] ;
         T00413_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T00413_A1315DCArId = new short[1] ;
         T00413_A1317DCDepId = new short[1] ;
         T00413_A1342DCEduIdiID = new short[1] ;
         T00413_A1344DCEdIdiLee = new short[1] ;
         T00413_A1346DCEdIdiHab = new short[1] ;
         T00413_A1348DCEdIdiEsc = new short[1] ;
         T00413_A1352DCEdIdiExa = new short[1] ;
         T00413_n1352DCEdIdiExa = new bool[] {false} ;
         T004117_A95CarId = new short[1] ;
         T004117_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T004117_A1315DCArId = new short[1] ;
         T004117_A1317DCDepId = new short[1] ;
         T004117_A1339DCReqIdiId = new short[1] ;
         T004118_A95CarId = new short[1] ;
         T004118_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T004118_A1315DCArId = new short[1] ;
         T004118_A1317DCDepId = new short[1] ;
         T004118_A1339DCReqIdiId = new short[1] ;
         T00412_A1339DCReqIdiId = new short[1] ;
         T00412_A1354DCEdIdiRD = new string[] {""} ;
         T00412_A1351DCEdIdiObs = new string[] {""} ;
         T00412_n1351DCEdIdiObs = new bool[] {false} ;
         T00412_A95CarId = new short[1] ;
         T00412_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T00412_A1315DCArId = new short[1] ;
         T00412_A1317DCDepId = new short[1] ;
         T00412_A1342DCEduIdiID = new short[1] ;
         T00412_A1344DCEdIdiLee = new short[1] ;
         T00412_A1346DCEdIdiHab = new short[1] ;
         T00412_A1348DCEdIdiEsc = new short[1] ;
         T00412_A1352DCEdIdiExa = new short[1] ;
         T00412_n1352DCEdIdiExa = new bool[] {false} ;
         T004122_A1343DCEduIdiDe = new string[] {""} ;
         T004123_A1345DCEdIdiLDe = new string[] {""} ;
         T004124_A1347DCEdIdiHDe = new string[] {""} ;
         T004125_A1349DCEdIdiEDe = new string[] {""} ;
         T004126_A1353DCEdIdiExD = new string[] {""} ;
         T004127_A95CarId = new short[1] ;
         T004127_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T004127_A1315DCArId = new short[1] ;
         T004127_A1317DCDepId = new short[1] ;
         T004127_A1339DCReqIdiId = new short[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         // Both GxStringCollection fields start as new, empty collections.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         T004128_A1315DCArId = new short[1] ;
         T004128_A1316DCArDesc = new string[] {""} ;
         // T004129 through T004134 are six identical pairs of A1204IDINId and A1205IDINDesc. Each
         // pair is registered as its own group, so each cursor fills separate arrays.
         T004129_A1204IDINId = new short[1] ;
         T004129_A1205IDINDesc = new string[] {""} ;
         T004130_A1204IDINId = new short[1] ;
         T004130_A1205IDINDesc = new string[] {""} ;
         T004131_A1204IDINId = new short[1] ;
         T004131_A1205IDINDesc = new string[] {""} ;
         T004132_A1204IDINId = new short[1] ;
         T004132_A1205IDINDesc = new string[] {""} ;
         T004133_A1204IDINId = new short[1] ;
         T004133_A1205IDINDesc = new string[] {""} ;
         T004134_A1204IDINId = new short[1] ;
         T004134_A1205IDINDesc = new string[] {""} ;
         T004135_A1315DCArId = new short[1] ;
         T004135_A1316DCArDesc = new string[] {""} ;
         ZV10ADCEdIdiRD = "";
         ZV15ADCEdIdiObs = "";
         // The group list is empty, which matches the empty cursor array that its helper returns.
         pr_tellavio_master = new DataStoreProvider(context, new dcreqidiomas__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new dcreqidiomas__master(),
            new Object[][] {
            }
         );
         // Position in this list matters. T00412 is at index 0, T004110 at index 8, and T004122 at
         // index 20, so the buffer names track their slot. The three empty groups at indexes 17 to
         // 19 hold the later groups in place. There are thirty-four groups in all, the last being
         // T004135 at index 33.
         pr_default = new DataStoreProvider(context, new dcreqidiomas__default(),
            new Object[][] {
                new Object[] {
               T00412_A1339DCReqIdiId, T00412_A1354DCEdIdiRD, T00412_A1351DCEdIdiObs, T00412_n1351DCEdIdiObs, T00412_A95CarId, T00412_A1261CoCaFecVig, T00412_A1315DCArId, T00412_A1317DCDepId, T00412_A1342DCEduIdiID, T00412_A1344DCEdIdiLee,
               T00412_A1346DCEdIdiHab, T00412_A1348DCEdIdiEsc, T00412_A1352DCEdIdiExa, T00412_n1352DCEdIdiExa
               }
               , new Object[] {
               T00413_A1339DCReqIdiId, T00413_A1354DCEdIdiRD, T00413_A1351DCEdIdiObs, T00413_n1351DCEdIdiObs, T00413_A95CarId, T00413_A1261CoCaFecVig, T00413_A1315DCArId, T00413_A1317DCDepId, T00413_A1342DCEduIdiID, T00413_A1344DCEdIdiLee,
               T00413_A1346DCEdIdiHab, T00413_A1348DCEdIdiEsc, T00413_A1352DCEdIdiExa, T00413_n1352DCEdIdiExa
               }
               , new Object[] {
               T00414_A95CarId
               }
               , new Object[] {
               T00415_A1343DCEduIdiDe
               }
               , new Object[] {
               T00416_A1345DCEdIdiLDe
               }
               , new Object[] {
               T00417_A1347DCEdIdiHDe
               }
               , new Object[] {
               T00418_A1349DCEdIdiEDe
               }
               , new Object[] {
               T00419_A1353DCEdIdiExD
               }
               , new Object[] {
               T004110_A1339DCReqIdiId, T004110_A1354DCEdIdiRD, T004110_A1343DCEduIdiDe, T004110_A1345DCEdIdiLDe, T004110_A1347DCEdIdiHDe, T004110_A1349DCEdIdiEDe, T004110_A1353DCEdIdiExD, T004110_A1351DCEdIdiObs, T004110_n1351DCEdIdiObs, T004110_A95CarId,
               T004110_A1261CoCaFecVig, T004110_A1315DCArId, T004110_A1317DCDepId, T004110_A1342DCEduIdiID, T004110_A1344DCEdIdiLee, T004110_A1346DCEdIdiHab, T004110_A1348DCEdIdiEsc, T004110_A1352DCEdIdiExa, T004110_n1352DCEdIdiExa
               }
               , new Object[] {
               T004111_A1343DCEduIdiDe
               }
               , new Object[] {
               T004112_A1345DCEdIdiLDe
               }
               , new Object[] {
               T004113_A1347DCEdIdiHDe
               }
               , new Object[] {
               T004114_A1349DCEdIdiEDe
               }
               , new Object[] {
               T004115_A1353DCEdIdiExD
               }
               , new Object[] {
               T004116_A95CarId, T004116_A1261CoCaFecVig, T004116_A1315DCArId, T004116_A1317DCDepId, T004116_A1339DCReqIdiId
               }
               , new Object[] {
               T004117_A95CarId, T004117_A1261CoCaFecVig, T004117_A1315DCArId, T004117_A1317DCDepId, T004117_A1339DCReqIdiId
               }
               , new Object[] {
               T004118_A95CarId, T004118_A1261CoCaFecVig, T004118_A1315DCArId, T004118_A1317DCDepId, T004118_A1339DCReqIdiId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004122_A1343DCEduIdiDe
               }
               , new Object[] {
               T004123_A1345DCEdIdiLDe
               }
               , new Object[] {
               T004124_A1347DCEdIdiHDe
               }
               , new Object[] {
               T004125_A1349DCEdIdiEDe
               }
               , new Object[] {
               T004126_A1353DCEdIdiExD
               }
               , new Object[] {
               T004127_A95CarId, T004127_A1261CoCaFecVig, T004127_A1315DCArId, T004127_A1317DCDepId, T004127_A1339DCReqIdiId
               }
               , new Object[] {
               T004128_A1315DCArId, T004128_A1316DCArDesc
               }
               , new Object[] {
               T004129_A1204IDINId, T004129_A1205IDINDesc
               }
               , new Object[] {
               T004130_A1204IDINId, T004130_A1205IDINDesc
               }
               , new Object[] {
               T004131_A1204IDINId, T004131_A1205IDINDesc
               }
               , new Object[] {
               T004132_A1204IDINId, T004132_A1205IDINDesc
               }
               , new Object[] {
               T004133_A1204IDINId, T004133_A1205IDINDesc
               }
               , new Object[] {
               T004134_A1204IDINId, T004134_A1205IDINDesc
               }
               , new Object[] {
               T004135_A1315DCArId, T004135_A1316DCArDesc
               }
            }
         );
         // The key fields are reset after the providers exist, with each Z and A pair set to the
         // same zero or DateTime.MinValue so the two compare equal. Z1261CoCaFecVig already holds
         // this value from above, so assigning it again leaves it unchanged.
         Z1317DCDepId = 0;
         A1317DCDepId = 0;
         Z1315DCArId = 0;
         A1315DCArId = 0;
         Z1261CoCaFecVig = DateTime.MinValue;
         A1261CoCaFecVig = DateTime.MinValue;
         Z95CarId = 0;
         A95CarId = 0;
      }
   }

   /// <summary>
   /// Helper for the TELLAVIO_MASTER store. It defines no cursors, so any cursor index used against it
   /// would be out of range.
   /// </summary>
   public class dcreqidiomas__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Because def is static, one array is shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// cursorDefinitions runs before the return, so def is set the first time any instance is
      /// asked for cursors. A new empty array is returned on each call.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
        };
      }

      private void cursorDefinitions( )
      {
         // The null check means def is built on the first call and kept from then on.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// No cursor exists to read from, so the body is empty and buf is left exactly as passed in.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// The store name is fixed. This is the only member whose body differs between this helper
      /// and the MASTER helper below.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }

   /// <summary>
   /// Helper for the MASTER store, with the same empty cursor set as the TELLAVIO_MASTER helper.
   /// </summary>
   public class dcreqidiomas__master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// This static def is separate from the TELLAVIO_MASTER helper's field, because static fields
      /// belong to their own class.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         // As in the other helper, def is set on the first call and each call returns a new empty
         // array.
         cursorDefinitions();
         return new Cursor[] {
        };
      }

      private void cursorDefinitions( )
      {
         // The array is built only while def is still null; later calls skip this block.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// With no cursors defined, no index can reach this method with rows to copy, and it leaves
      /// buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // The store name is fixed and is the only text that sets this helper apart from the
         // TELLAVIO_MASTER one.
         return "MASTER";
      }

   }
}
