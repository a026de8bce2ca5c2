/*
 * Tears down and resets the state of the eduidiomas web form, and builds the data-store providers
 * that its cursors read into. cleanup flushes output, closes a fixed set of cursors on pr_default
 * and closes the context's connections only when this object is the main one. initialize gives
 * every string field an empty value. It then allocates one-slot arrays as result buffers and hands
 * them to pr_default as an ordered list of buffer groups, one group per cursor. Two small helper
 * classes below describe data stores named TELLAVIO_MASTER and MASTER. Both define no cursors, so
 * the providers built on them get empty buffer lists.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
public partial class eduidiomas : GXDataArea, IRequiresSessionState
{
   /// <summary>
   /// Releases what the form holds at the end of a request. The buffered output is written first,
   /// then the cursors are closed, then the connections are closed.
   /// </summary>
   public override void cleanup( )
   {
      // Flushing comes before any closing, so pending output is sent while the context is still
      // fully open.
      flushBuffer();
      // Cursors are closed before connections, so none is left bound to a connection that has
      // already been closed.
      CloseOpenCursors();
      // Connections are closed only when this object is the main program. When it is not, the
      // context's connections are left open after cleanup.
      if (IsMain)
      {
         context.CloseConnections();
      }
   }

   /// <summary>
   /// Closes seven pr_default cursors by index, in the order written. No other index is closed
   /// here. Counting from zero in the buffer list built in initialize, index 1 holds the T003C3
   /// group. Indexes 31 to 36 hold the T003C33 to T003C38 groups, so close(35), for example, lines
   /// up with the T003C37 buffer.
   /// </summary>
   protected void CloseOpenCursors( )
   {
      // Index 1 is the second group in the pr_default list, the one made of the T003C3 arrays.
      pr_default.close(1);
      pr_default.close(35);
      pr_default.close(36);
      pr_default.close(32);
      pr_default.close(33);
      pr_default.close(34);
      pr_default.close(31);
   }

   /// <summary>
   /// Sets every field that later code reads to a non-null starting value. It then creates the
   /// three data-store providers. The buffer arrays must exist before the providers are built,
   /// because the providers receive those very array objects.
   /// </summary>
   public override void initialize( )
   {
      // Strings start as empty text rather than null, so later comparisons and concatenations on
      // these fields need no null checks.
      sPrefix = "";
      wcpOGx_mode = "";
      Z1218IdiInsDesc = "";
      Z1214EdIdiObs = "";
      Z1173InsId = "";
      O1214EdIdiObs = "";
      O1173InsId = "";
      scmdbuf = "";
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      A1220EduIDIDesc = "";
      A1174InsDesc = "";
      A1208IDIEDesc = "";
      h1219EduIDIId = "";
      h1173InsId = "";
      h1207IDIEId = "";
      A1173InsId = "";
      GXKey = "";
      GXDecQS = "";
      PreviousTooltip = "";
      PreviousCaption = "";
      // A fresh web form object is created on each initialize, so no form state survives from an
      // earlier call.
      Form = new GXWebForm();
      GX_FocusControl = "";
      sStyleString = "";
      lblTextblockidiid_Jsonclick = "";
      TempTags = "";
      ClassString = "";
      StyleString = "";
      sImgUrl = "";
      imgHelpidioma_Jsonclick = "";
      lblTextblockedidilee_Jsonclick = "";
      lblTextblockedidihabla_Jsonclick = "";
      lblTextblockedidiescribe_Jsonclick = "";
      lblTextblockinsid_Jsonclick = "";
      imgHelpinstitucion_Jsonclick = "";
      A1218IdiInsDesc = "";
      lblTextblockedidianios_Jsonclick = "";
      lblTextblockidieid_Jsonclick = "";
      imgHelpexamen_Jsonclick = "";
      lblTextblockedidiobs_Jsonclick = "";
      A1214EdIdiObs = "";
      bttBtn_enter_Jsonclick = "";
      bttBtn_cancel_Jsonclick = "";
      bttButton2_Jsonclick = "";
      // The message user control and the Gxui_message1 properties set below all start empty until
      // later code assigns them.
      ucGxui_message1 = new GXUserControl();
      AV8Texto = "";
      AV14AInsId = "";
      AV17AEdIdiObs = "";
      A1215EdIdiLDesc = "";
      A1216EdIdiHDesc = "";
      A1217EdIdiEDesc = "";
      Gxui_message1_Objectcall = "";
      Gxui_message1_Class = "";
      Gxui_message1_Show = "";
      Gxui_message1_Message = "";
      Gxui_message1_Icon = "";
      Gxui_message1_Cls = "";
      // forbiddenHiddens starts as an empty property collection.
      forbiddenHiddens = new GXProperties();
      hsh = "";
      sMode116 = "";
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      endTrnMsgTxt = "";
      endTrnMsgCod = "";
      AV9TextoAudit = "";
      Z1220EduIDIDesc = "";
      Z1215EdIdiLDesc = "";
      Z1216EdIdiHDesc = "";
      Z1217EdIdiEDesc = "";
      Z1174InsDesc = "";
      Z1208IDIEDesc = "";
      // Each result buffer is an array of length one: a cursor read fills slot 0, and the code
      // then takes the value from there.
      T003C4_A81FunId = new int[1] ;
      // Numeric buffers start at zero, because C# initialises new short and int arrays that way.
      T003C11_A1209EdIdiId = new short[1] ;
      // String buffers are created with an empty string in slot 0, so reading the slot before any
      // fetch gives empty text, not null.
      T003C11_A1218IdiInsDesc = new string[] {""} ;
      T003C11_A1220EduIDIDesc = new string[] {""} ;
      T003C11_A1215EdIdiLDesc = new string[] {""} ;
      T003C11_A1216EdIdiHDesc = new string[] {""} ;
      T003C11_A1217EdIdiEDesc = new string[] {""} ;
      T003C11_A1174InsDesc = new string[] {""} ;
      T003C11_A1213EdIdiAnios = new short[1] ;
      // Each bool array sits next to the value array with the same number, for example
      // T003C11_n1213EdIdiAnios beside T003C11_A1213EdIdiAnios. The pair is also passed side by
      // side in the provider list, and starts as false.
      T003C11_n1213EdIdiAnios = new bool[] {false} ;
      T003C11_A1208IDIEDesc = new string[] {""} ;
      T003C11_A1214EdIdiObs = new string[] {""} ;
      T003C11_n1214EdIdiObs = new bool[] {false} ;
      T003C11_A81FunId = new int[1] ;
      T003C11_A1173InsId = new string[] {""} ;
      T003C11_A1207IDIEId = new short[1] ;
      T003C11_n1207IDIEId = new bool[] {false} ;
      T003C11_A1210EdIdiLee = new short[1] ;
      T003C11_A1211EdIdiHabla = new short[1] ;
      T003C11_A1212EdIdiEscri = new short[1] ;
      T003C11_A1219EduIDIId = new short[1] ;
      T003C12_A1220EduIDIDesc = new string[] {""} ;
      T003C12_A1219EduIDIId = new short[1] ;
      T003C13_A1174InsDesc = new string[] {""} ;
      T003C13_A1173InsId = new string[] {""} ;
      T003C14_A1208IDIEDesc = new string[] {""} ;
      T003C14_A1202IDIId = new short[1] ;
      T003C14_A1207IDIEId = new short[1] ;
      T003C14_n1207IDIEId = new bool[] {false} ;
      T003C15_A1220EduIDIDesc = new string[] {""} ;
      T003C15_A1219EduIDIId = new short[1] ;
      T003C16_A1208IDIEDesc = new string[] {""} ;
      T003C16_A1202IDIId = new short[1] ;
      T003C16_A1207IDIEId = new short[1] ;
      T003C16_n1207IDIEId = new bool[] {false} ;
      T003C10_A1220EduIDIDesc = new string[] {""} ;
      T003C7_A1215EdIdiLDesc = new string[] {""} ;
      T003C8_A1216EdIdiHDesc = new string[] {""} ;
      T003C9_A1217EdIdiEDesc = new string[] {""} ;
      T003C17_A1174InsDesc = new string[] {""} ;
      T003C17_A1173InsId = new string[] {""} ;
      T003C5_A1174InsDesc = new string[] {""} ;
      T003C6_A1208IDIEDesc = new string[] {""} ;
      T003C18_A1220EduIDIDesc = new string[] {""} ;
      T003C19_A1215EdIdiLDesc = new string[] {""} ;
      T003C20_A1216EdIdiHDesc = new string[] {""} ;
      T003C21_A1217EdIdiEDesc = new string[] {""} ;
      T003C22_A1174InsDesc = new string[] {""} ;
      T003C23_A1208IDIEDesc = new string[] {""} ;
      T003C24_A1209EdIdiId = new short[1] ;
      T003C24_A81FunId = new int[1] ;
      T003C3_A1209EdIdiId = new short[1] ;
      T003C3_A1218IdiInsDesc = new string[] {""} ;
      T003C3_A1213EdIdiAnios = new short[1] ;
      T003C3_n1213EdIdiAnios = new bool[] {false} ;
      T003C3_A1214EdIdiObs = new string[] {""} ;
      T003C3_n1214EdIdiObs = new bool[] {false} ;
      T003C3_A81FunId = new int[1] ;
      T003C3_A1173InsId = new string[] {""} ;
      T003C3_A1207IDIEId = new short[1] ;
      T003C3_n1207IDIEId = new bool[] {false} ;
      T003C3_A1210EdIdiLee = new short[1] ;
      T003C3_A1211EdIdiHabla = new short[1] ;
      T003C3_A1212EdIdiEscri = new short[1] ;
      T003C3_A1219EduIDIId = new short[1] ;
      T003C25_A1209EdIdiId = new short[1] ;
      T003C25_A81FunId = new int[1] ;
      T003C26_A1209EdIdiId = new short[1] ;
      T003C26_A81FunId = new int[1] ;
      T003C27_A1220EduIDIDesc = new string[] {""} ;
      T003C27_A1219EduIDIId = new short[1] ;
      T003C28_A1174InsDesc = new string[] {""} ;
      T003C28_A1173InsId = new string[] {""} ;
      T003C29_A1208IDIEDesc = new string[] {""} ;
      T003C29_A1202IDIId = new short[1] ;
      T003C29_A1207IDIEId = new short[1] ;
      T003C29_n1207IDIEId = new bool[] {false} ;
      T003C2_A1209EdIdiId = new short[1] ;
      T003C2_A1218IdiInsDesc = new string[] {""} ;
      T003C2_A1213EdIdiAnios = new short[1] ;
      T003C2_n1213EdIdiAnios = new bool[] {false} ;
      T003C2_A1214EdIdiObs = new string[] {""} ;
      T003C2_n1214EdIdiObs = new bool[] {false} ;
      T003C2_A81FunId = new int[1] ;
      T003C2_A1173InsId = new string[] {""} ;
      T003C2_A1207IDIEId = new short[1] ;
      T003C2_n1207IDIEId = new bool[] {false} ;
      T003C2_A1210EdIdiLee = new short[1] ;
      T003C2_A1211EdIdiHabla = new short[1] ;
      T003C2_A1212EdIdiEscri = new short[1] ;
      T003C2_A1219EduIDIId = new short[1] ;
      T003C33_A1220EduIDIDesc = new string[] {""} ;
      T003C34_A1215EdIdiLDesc = new string[] {""} ;
      T003C35_A1216EdIdiHDesc = new string[] {""} ;
      T003C36_A1217EdIdiEDesc = new string[] {""} ;
      T003C37_A1174InsDesc = new string[] {""} ;
      T003C38_A1208IDIEDesc = new string[] {""} ;
      T003C39_A1209EdIdiId = new short[1] ;
      T003C39_A81FunId = new int[1] ;
      // Empty strings for the URL, form-process and encryption fields keep them non-null until a
      // request sets them.
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      GXEncryptionTmp = "";
      // The two string collections are created empty here; later code adds entries to them.
      gxdynajaxctrlcodr = new GxStringCollection();
      gxdynajaxctrldescr = new GxStringCollection();
      gxwrpcisep = "";
      // The T003C40 to T003C42 and T003C49 to T003C51 buffers each hold a short paired with a
      // string, and each is one slot long.
      T003C40_A1204IDINId = new short[1] ;
      T003C40_A1205IDINDesc = new string[] {""} ;
      T003C41_A1204IDINId = new short[1] ;
      T003C41_A1205IDINDesc = new string[] {""} ;
      T003C42_A1204IDINId = new short[1] ;
      T003C42_A1205IDINDesc = new string[] {""} ;
      // These single strings take no part in the provider list below; only the one-slot arrays are
      // passed to it.
      l1220EduIDIDesc = "";
      T003C43_A1220EduIDIDesc = new string[] {""} ;
      l1174InsDesc = "";
      T003C44_A1174InsDesc = new string[] {""} ;
      l1208IDIEDesc = "";
      T003C45_A1208IDIEDesc = new string[] {""} ;
      T003C46_A1220EduIDIDesc = new string[] {""} ;
      T003C46_A1219EduIDIId = new short[1] ;
      T003C47_A1174InsDesc = new string[] {""} ;
      T003C47_A1173InsId = new string[] {""} ;
      T003C48_A1208IDIEDesc = new string[] {""} ;
      T003C48_A1202IDIId = new short[1] ;
      T003C48_A1207IDIEId = new short[1] ;
      T003C48_n1207IDIEId = new bool[] {false} ;
      T003C49_A1204IDINId = new short[1] ;
      T003C49_A1205IDINDesc = new string[] {""} ;
      T003C50_A1204IDINId = new short[1] ;
      T003C50_A1205IDINDesc = new string[] {""} ;
      T003C51_A1204IDINId = new short[1] ;
      T003C51_A1205IDINDesc = new string[] {""} ;
      T003C52_A1220EduIDIDesc = new string[] {""} ;
      T003C52_A1219EduIDIId = new short[1] ;
      // These Z-prefixed strings start empty, like the other string fields.
      Zh1219EduIDIId = "";
      T003C53_A1174InsDesc = new string[] {""} ;
      T003C53_A1173InsId = new string[] {""} ;
      ZV14AInsId = "";
      Zh1173InsId = "";
      T003C54_A1208IDIEDesc = new string[] {""} ;
      T003C54_A1202IDIId = new short[1] ;
      T003C54_A1207IDIEId = new short[1] ;
      T003C54_n1207IDIEId = new bool[] {false} ;
      Zh1207IDIEId = "";
      ZV17AEdIdiObs = "";
      // pr_tellavio_master gets an empty buffer list. That matches eduidiomas__tellavio_master,
      // whose getCursors returns no cursors.
      pr_tellavio_master = new DataStoreProvider(context, new eduidiomas__tellavio_master(),
         new Object[][] {
         }
      );
      // pr_master is built the same way, on the MASTER helper, which likewise defines no cursors.
      pr_master = new DataStoreProvider(context, new eduidiomas__master(),
         new Object[][] {
         }
      );
      // pr_default receives 53 buffer groups, T003C2 through T003C54, in that order, so the group
      // for T003C(n+2) sits at index n. The groups for T003C30, T003C31 and T003C32 are empty, so
      // no values are written back from those three positions. Inserting, removing or reordering a
      // group shifts every later index. That would put reads in the wrong arrays and make
      // CloseOpenCursors close different cursors.
      pr_default = new DataStoreProvider(context, new eduidiomas__default(),
         new Object[][] {
             new Object[] {
            T003C2_A1209EdIdiId, T003C2_A1218IdiInsDesc, T003C2_A1213EdIdiAnios, T003C2_n1213EdIdiAnios, T003C2_A1214EdIdiObs, T003C2_n1214EdIdiObs, T003C2_A81FunId, T003C2_A1173InsId, T003C2_A1207IDIEId, T003C2_n1207IDIEId,
            T003C2_A1210EdIdiLee, T003C2_A1211EdIdiHabla, T003C2_A1212EdIdiEscri, T003C2_A1219EduIDIId
            }
            , new Object[] {
            T003C3_A1209EdIdiId, T003C3_A1218IdiInsDesc, T003C3_A1213EdIdiAnios, T003C3_n1213EdIdiAnios, T003C3_A1214EdIdiObs, T003C3_n1214EdIdiObs, T003C3_A81FunId, T003C3_A1173InsId, T003C3_A1207IDIEId, T003C3_n1207IDIEId,
            T003C3_A1210EdIdiLee, T003C3_A1211EdIdiHabla, T003C3_A1212EdIdiEscri, T003C3_A1219EduIDIId
            }
            , new Object[] {
            T003C4_A81FunId
            }
            , new Object[] {
            T003C5_A1174InsDesc
            }
            , new Object[] {
            T003C6_A1208IDIEDesc
            }
            , new Object[] {
            T003C7_A1215EdIdiLDesc
            }
            , new Object[] {
            T003C8_A1216EdIdiHDesc
            }
            , new Object[] {
            T003C9_A1217EdIdiEDesc
            }
            , new Object[] {
            T003C10_A1220EduIDIDesc
            }
            , new Object[] {
            T003C11_A1209EdIdiId, T003C11_A1218IdiInsDesc, T003C11_A1220EduIDIDesc, T003C11_A1215EdIdiLDesc, T003C11_A1216EdIdiHDesc, T003C11_A1217EdIdiEDesc, T003C11_A1174InsDesc, T003C11_A1213EdIdiAnios, T003C11_n1213EdIdiAnios, T003C11_A1208IDIEDesc,
            T003C11_A1214EdIdiObs, T003C11_n1214EdIdiObs, T003C11_A81FunId, T003C11_A1173InsId, T003C11_A1207IDIEId, T003C11_n1207IDIEId, T003C11_A1210EdIdiLee, T003C11_A1211EdIdiHabla, T003C11_A1212EdIdiEscri, T003C11_A1219EduIDIId
            }
            , new Object[] {
            T003C12_A1220EduIDIDesc, T003C12_A1219EduIDIId
            }
            , new Object[] {
            T003C13_A1174InsDesc, T003C13_A1173InsId
            }
            , new Object[] {
            T003C14_A1208IDIEDesc, T003C14_A1202IDIId, T003C14_A1207IDIEId, T003C14_n1207IDIEId
            }
            , new Object[] {
            T003C15_A1220EduIDIDesc, T003C15_A1219EduIDIId
            }
            , new Object[] {
            T003C16_A1208IDIEDesc, T003C16_A1202IDIId, T003C16_A1207IDIEId, T003C16_n1207IDIEId
            }
            , new Object[] {
            T003C17_A1174InsDesc, T003C17_A1173InsId
            }
            , new Object[] {
            T003C18_A1220EduIDIDesc
            }
            , new Object[] {
            T003C19_A1215EdIdiLDesc
            }
            , new Object[] {
            T003C20_A1216EdIdiHDesc
            }
            , new Object[] {
            T003C21_A1217EdIdiEDesc
            }
            , new Object[] {
            T003C22_A1174InsDesc
            }
            , new Object[] {
            T003C23_A1208IDIEDesc
            }
            , new Object[] {
            T003C24_A1209EdIdiId, T003C24_A81FunId
            }
            , new Object[] {
            T003C25_A1209EdIdiId, T003C25_A81FunId
            }
            , new Object[] {
            T003C26_A1209EdIdiId, T003C26_A81FunId
            }
            , new Object[] {
            T003C27_A1220EduIDIDesc, T003C27_A1219EduIDIId
            }
            , new Object[] {
            T003C28_A1174InsDesc, T003C28_A1173InsId
            }
            , new Object[] {
            T003C29_A1208IDIEDesc, T003C29_A1202IDIId, T003C29_A1207IDIEId, T003C29_n1207IDIEId
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T003C33_A1220EduIDIDesc
            }
            , new Object[] {
            T003C34_A1215EdIdiLDesc
            }
            , new Object[] {
            T003C35_A1216EdIdiHDesc
            }
            , new Object[] {
            T003C36_A1217EdIdiEDesc
            }
            , new Object[] {
            T003C37_A1174InsDesc
            }
            , new Object[] {
            T003C38_A1208IDIEDesc
            }
            , new Object[] {
            T003C39_A1209EdIdiId, T003C39_A81FunId
            }
            , new Object[] {
            T003C40_A1204IDINId, T003C40_A1205IDINDesc
            }
            , new Object[] {
            T003C41_A1204IDINId, T003C41_A1205IDINDesc
            }
            , new Object[] {
            T003C42_A1204IDINId, T003C42_A1205IDINDesc
            }
            , new Object[] {
            T003C43_A1220EduIDIDesc
            }
            , new Object[] {
            T003C44_A1174InsDesc
            }
            , new Object[] {
            T003C45_A1208IDIEDesc
            }
            , new Object[] {
            T003C46_A1220EduIDIDesc, T003C46_A1219EduIDIId
            }
            , new Object[] {
            T003C47_A1174InsDesc, T003C47_A1173InsId
            }
            , new Object[] {
            T003C48_A1208IDIEDesc, T003C48_A1202IDIId, T003C48_A1207IDIEId, T003C48_n1207IDIEId
            }
            , new Object[] {
            T003C49_A1204IDINId, T003C49_A1205IDINDesc
            }
            , new Object[] {
            T003C50_A1204IDINId, T003C50_A1205IDINDesc
            }
            , new Object[] {
            T003C51_A1204IDINId, T003C51_A1205IDINDesc
            }
            , new Object[] {
            T003C52_A1220EduIDIDesc, T003C52_A1219EduIDIId
            }
            , new Object[] {
            T003C53_A1174InsDesc, T003C53_A1173InsId
            }
            , new Object[] {
            T003C54_A1208IDIEDesc, T003C54_A1202IDIId, T003C54_A1207IDIEId, T003C54_n1207IDIEId
            }
         }
      );
      // Both integer fields are reset to 0 after the providers exist. A new initialize therefore
      // starts from a zero value even if an earlier request had set one.
      Z81FunId = 0;
      A81FunId = 0;
   }

}

/// <summary>
/// Describes the TELLAVIO_MASTER data store. It has no cursor definitions, so nothing is ever read
/// through it or written into buffers by it.
/// </summary>
public class eduidiomas__tellavio_master : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// The static def is shared by all instances of this helper. Once set by cursorDefinitions, it
   /// is not rebuilt.
   /// </summary>
   private static CursorDef[] def;


   /// <summary>
   /// Always returns an empty cursor array, after making sure def has been created.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
     };
   }

   private void cursorDefinitions( )
   {
      // def is built only on the first call, while it is still null. Later calls reuse the same
      // empty array.
      if ( def == null )
      {
         def = new CursorDef[] {
         };
      }
   }

   /// <summary>
   /// Has an empty body, because no cursor exists whose results would need copying into a buffer.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   /// <summary>
   /// The name returned here is the string by which this helper identifies its data store.
   /// </summary>
   public override string getDataStoreName( )
   {
      return "TELLAVIO_MASTER";
   }

   /// <summary>
   /// Explicit interface implementation that forwards straight to the base class setParameters,
   /// passing cursor, setter and buffer on unchanged.
   /// </summary>
   void IDataStoreHelper.setParameters (int cursor, IFieldSetter setter, Object[] buf) => base.setParameters (cursor, setter, buf);
}

/// <summary>
/// Same shape as the TELLAVIO_MASTER helper, but for the data store named MASTER. It also has no
/// cursors.
/// </summary>
public class eduidiomas__master : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Holds its own static def, separate from the one in eduidiomas__tellavio_master.
   /// </summary>
   private static CursorDef[] def;


   /// <summary>
   /// Returns an empty cursor array once def is ensured, just as the other helper does.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
     };
   }

   private void cursorDefinitions( )
   {
      // Creates the empty definition array on the first call only.
      if ( def == null )
      {
         def = new CursorDef[] {
         };
      }
   }

   /// <summary>
   /// Copies no results, since no cursors are defined for this store.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   /// <summary>
   /// Returns MASTER as the data-store name.
   /// </summary>
   public override string getDataStoreName( )
   {
      return "MASTER";
   }

   /// <summary>
   /// Forwards parameter setting to the base class unchanged, like the other helper.
   /// </summary>
   void IDataStoreHelper.setParameters (int cursor, IFieldSetter setter, Object[] buf) => base.setParameters (cursor, setter, buf);
}
}
