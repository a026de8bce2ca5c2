/*
 * Sets up the runtime plumbing of the codicciodelete web form. It registers the client–server
 * contract for each AJAX event and resets every field to a known starting value. It also hands the
 * default data store one single-slot array for each column of each cursor's result, and at the end
 * closes a fixed set of those cursors before the connections. initialize must run before any
 * cursor is used, because pr_default receives its buffer arrays there. The two nested helper
 * classes define no cursors for the TELLAVIO_MASTER and MASTER stores, so those providers are
 * built with nothing to open.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.SecurityProxies;
using System.Web.UI;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Web.Controls;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
	public partial class codicciodelete : GXDataArea , System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Each event is registered by two setEventMetadata calls under the same name. The first
		/// string opens a JSON object with the handler and iparms and stops before its closing
		/// brace. The second starts with ",oparms" and ends with "}", so only the pair read
		/// together forms one complete object, and the two calls must stay paired and in this
		/// order.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// ENTER is the only event with postForm:true and the only one that sends A1253CoCId.
			// Each av entry with a fld ties a server variable to a form field and its picture.
			// Entries with only av, such as dynCoEId, name a control and carry no field or
			// picture.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1253CoCId',fld:'COCID',pic:'ZZZZZZZ9'},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
			// ENTER does not return COCID or Gx_mode. Its outputs are the same nine entries that
			// every event here except VALID_COEID1 returns.
			setEventMetadata("ENTER",",oparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
			// REFRESH reads Gx_mode, as ENTER does, but has no postForm flag and does not send
			// COCID.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
			setEventMetadata("REFRESH",",oparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
			// The single quotes are part of the 'ADDLINES' key itself, so the same quoted string
			// is used in both calls of the pair.
			setEventMetadata("'ADDLINES'","{handler:'E123M2',iparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
			setEventMetadata("'ADDLINES'",",oparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
			// AFTER TRN takes and returns exactly the shared nine entries, so no field outside
			// that set reaches its E133M2 handler.
			setEventMetadata("AFTER TRN","{handler:'E133M2',iparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
			setEventMetadata("AFTER TRN",",oparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
			// The COGID, COCCOMPTIP, COEID and CONEID validators each receive the whole nine-entry
			// set rather than only their own field. Because that same set is returned, any of them
			// can update the linked COEID, CONEID and COGID values together.
			setEventMetadata("VALID_COGID","{handler:'Valid_Cogid',iparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
			setEventMetadata("VALID_COGID",",oparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
			setEventMetadata("VALID_COCCOMPTIP","{handler:'Valid_Coccomptip',iparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
			setEventMetadata("VALID_COCCOMPTIP",",oparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
			setEventMetadata("VALID_COEID","{handler:'Valid_Coeid',iparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
			setEventMetadata("VALID_COEID",",oparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
			setEventMetadata("VALID_CONEID","{handler:'Valid_Coneid',iparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
			setEventMetadata("VALID_CONEID",",oparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
			// VALID_COEID1 alone adds COEID1 and COEGRADO to its inputs and returns COEGRADO too,
			// making ten outputs. COEID1 is sent but not returned, so the handler can derive
			// COEGRADO from it while the client keeps its own COEID1.
			setEventMetadata("VALID_COEID1","{handler:'Valid_Coeid1',iparms:[{av:'A1408CoEId1',fld:'COEID1',pic:'Z9'},{av:'A1411CoEGrado',fld:'COEGRADO',pic:''},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
			setEventMetadata("VALID_COEID1",",oparms:[{av:'A1411CoEGrado',fld:'COEGRADO',pic:''},{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
			// Valid_Cocgdes is registered under the literal event name NULL, with the same nine
			// inputs and outputs as the other validators.
			setEventMetadata("NULL","{handler:'Valid_Cocgdes',iparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]");
			setEventMetadata("NULL",",oparms:[{av:'dynCoEId'},{av:'A1407CoEId',fld:'COEID',pic:'ZZZ9'},{av:'dynConEId'},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'dynCoGId'},{av:'A1257CoGId',fld:'COGID',pic:'ZZZ9'},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'radCoCCompTip'},{av:'A1416CoCCompTip',fld:'COCCOMPTIP',pic:'Z9'}]}");
			}
		/// <summary>
		/// Releases the page's resources in a fixed order: output, then cursors, then connections.
		/// </summary>
		public override void cleanup( )
		{
			// Flushing first sends any buffered response output before the cursors and connections
			// under it are torn down.
			base.flushBuffer();
			// Cursors are closed while their connections are still open.
			CloseOpenCursors();
			// Connections are closed only when IsMain is set; otherwise they stay open in the
			// shared context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// The numbers are cursor positions in pr_default. In the buffer table built by initialize,
		/// position n holds the arrays named T003M(n+2), so these six closes match the T003M3,
		/// T003M29, T003M6, T003M35, T003M37 and T003M36 buffers.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			// Cursor 1 matches the T003M3 buffers, which hold CoCId, CoCGDes and CoEId1.
			pr_default.close(1);
			// Cursor 27 matches T003M29, whose only column is CoEGrado.
			pr_default.close(27);
			// Cursor 4 matches the ten-array T003M6 set, which covers every column of the main
			// record, including the ConEId and CoEId companions.
			pr_default.close(4);
			// Cursors 33, 35 and 34 match the single-column CoGId, ConEId and CoEId buffers of
			// T003M35, T003M37 and T003M36. They are closed in that order rather than by number.
			pr_default.close(33);
			pr_default.close(35);
			pr_default.close(34);
		}

		/// <summary>
		/// Puts every field into a known state and builds the three data-store providers. Strings
		/// start as "" rather than null, so later concatenation and comparison never meet a null
		/// field.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			wcpOGx_mode = "";
			Z1254CoCNom = "";
			Z1256CoCDes = "";
			Z1260CoCGDes = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			GXDecQS = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// The form and the grid objects below are created once here and reused for the rest of
			// the request.
			Form = new GeneXus.Http.GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			lblTextblockcocnom_Jsonclick = "";
			TempTags = "";
			A1254CoCNom = "";
			ClassString = "";
			StyleString = "";
			lblTextblockcocdes_Jsonclick = "";
			A1256CoCDes = "";
			lblTextblockcogid_Jsonclick = "";
			lblTextblockevmetodo2_Jsonclick = "";
			lblTextblockcoeid_Jsonclick = "";
			lblTextblockconeid_Jsonclick = "";
			// The grid container takes the context, while its column and the row created further
			// down do not.
			Gridcodiccio_coContainer = new GeneXus.WebControls.GXWebGrid( context);
			Gridcodiccio_coColumn = new GeneXus.WebControls.GXWebColumn();
			A1411CoEGrado = "";
			A1260CoCGDes = "";
			sMode154 = "";
			bttBtnoculto_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sMode123 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			// Each T003M array has exactly one slot for one column of one cursor's result.
			// Wherever ConEId or CoEId appears, a bool array with an n in its name sits beside it.
			T003M10_A1253CoCId = new int[1] ;
			T003M10_A1254CoCNom = new string[] {""} ;
			T003M10_A1256CoCDes = new string[] {""} ;
			T003M10_A1259CoCActiva = new bool[] {false} ;
			T003M10_A1416CoCCompTip = new short[1] ;
			T003M10_A1257CoGId = new short[1] ;
			T003M10_A1243ConEId = new short[1] ;
			T003M10_n1243ConEId = new bool[] {false} ;
			T003M10_A1407CoEId = new short[1] ;
			T003M10_n1407CoEId = new bool[] {false} ;
			T003M7_A1257CoGId = new short[1] ;
			T003M9_A1407CoEId = new short[1] ;
			T003M9_n1407CoEId = new bool[] {false} ;
			T003M8_A1243ConEId = new short[1] ;
			T003M8_n1243ConEId = new bool[] {false} ;
			T003M11_A1257CoGId = new short[1] ;
			T003M12_A1407CoEId = new short[1] ;
			T003M12_n1407CoEId = new bool[] {false} ;
			T003M13_A1243ConEId = new short[1] ;
			T003M13_n1243ConEId = new bool[] {false} ;
			T003M14_A1253CoCId = new int[1] ;
			T003M6_A1253CoCId = new int[1] ;
			T003M6_A1254CoCNom = new string[] {""} ;
			T003M6_A1256CoCDes = new string[] {""} ;
			T003M6_A1259CoCActiva = new bool[] {false} ;
			T003M6_A1416CoCCompTip = new short[1] ;
			T003M6_A1257CoGId = new short[1] ;
			T003M6_A1243ConEId = new short[1] ;
			T003M6_n1243ConEId = new bool[] {false} ;
			T003M6_A1407CoEId = new short[1] ;
			T003M6_n1407CoEId = new bool[] {false} ;
			T003M15_A1253CoCId = new int[1] ;
			T003M16_A1253CoCId = new int[1] ;
			T003M5_A1253CoCId = new int[1] ;
			T003M5_A1254CoCNom = new string[] {""} ;
			T003M5_A1256CoCDes = new string[] {""} ;
			T003M5_A1259CoCActiva = new bool[] {false} ;
			T003M5_A1416CoCCompTip = new short[1] ;
			T003M5_A1257CoGId = new short[1] ;
			T003M5_A1243ConEId = new short[1] ;
			T003M5_n1243ConEId = new bool[] {false} ;
			T003M5_A1407CoEId = new short[1] ;
			T003M5_n1407CoEId = new bool[] {false} ;
			T003M17_A1253CoCId = new int[1] ;
			T003M20_A95CarId = new short[1] ;
			// The date column's slot starts at DateTime.MinValue, just as the numeric slots start
			// at 0 and the string slots at "".
			T003M20_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			T003M20_A1315DCArId = new short[1] ;
			T003M20_A1317DCDepId = new short[1] ;
			T003M20_A1253CoCId = new int[1] ;
			T003M21_A1265EvId = new int[1] ;
			T003M21_A1273EvOFunId = new int[1] ;
			T003M21_A1277EvOCarId = new short[1] ;
			T003M21_A1274EvRFunId = new int[1] ;
			T003M21_A1253CoCId = new int[1] ;
			T003M22_A1253CoCId = new int[1] ;
			Z1411CoEGrado = "";
			T003M23_A1407CoEId = new short[1] ;
			T003M23_n1407CoEId = new bool[] {false} ;
			T003M23_A1253CoCId = new int[1] ;
			T003M23_A1411CoEGrado = new string[] {""} ;
			T003M23_A1260CoCGDes = new string[] {""} ;
			T003M23_A1408CoEId1 = new short[1] ;
			T003M4_A1411CoEGrado = new string[] {""} ;
			GXCCtl = "";
			T003M24_A1411CoEGrado = new string[] {""} ;
			T003M25_A1253CoCId = new int[1] ;
			T003M25_A1408CoEId1 = new short[1] ;
			T003M3_A1253CoCId = new int[1] ;
			T003M3_A1260CoCGDes = new string[] {""} ;
			T003M3_A1408CoEId1 = new short[1] ;
			T003M2_A1253CoCId = new int[1] ;
			T003M2_A1260CoCGDes = new string[] {""} ;
			T003M2_A1408CoEId1 = new short[1] ;
			T003M29_A1411CoEGrado = new string[] {""} ;
			T003M30_A1253CoCId = new int[1] ;
			T003M30_A1408CoEId1 = new short[1] ;
			Gridcodiccio_coRow = new GeneXus.WebControls.GXWebRow();
			subGridcodiccio_co_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXEncryptionTmp = "";
			gxdynajaxctrlcodr = new GeneXus.Utils.GxStringCollection();
			gxdynajaxctrldescr = new GeneXus.Utils.GxStringCollection();
			gxwrpcisep = "";
			T003M31_A1257CoGId = new short[1] ;
			T003M31_A1258CoGNom = new string[] {""} ;
			T003M32_A1407CoEId = new short[1] ;
			T003M32_n1407CoEId = new bool[] {false} ;
			T003M32_A1244CoENom = new string[] {""} ;
			T003M33_A1243ConEId = new short[1] ;
			T003M33_n1243ConEId = new bool[] {false} ;
			T003M33_A1409ConENom = new string[] {""} ;
			T003M34_A1257CoGId = new short[1] ;
			T003M34_A1258CoGNom = new string[] {""} ;
			T003M35_A1257CoGId = new short[1] ;
			T003M36_A1407CoEId = new short[1] ;
			T003M36_n1407CoEId = new bool[] {false} ;
			T003M37_A1243ConEId = new short[1] ;
			T003M37_n1243ConEId = new bool[] {false} ;
			// pr_tellavio_master and pr_master get empty buffer tables, which match helpers whose
			// getCursors returns no cursors.
			pr_tellavio_master = new DataStoreProvider(context, new codicciodelete__tellavio_master(),
				new Object[][] {
				}
			);
			pr_master = new DataStoreProvider(context, new codicciodelete__master(),
				new Object[][] {
				}
			);
			// Order matters in this table: entry n feeds cursor n, so entry 0 is T003M2 and the
			// last entry, 35, is T003M37. Inserting or removing an entry would shift every later
			// cursor onto the wrong buffers. Entries 16, 17 and 24 to 26 are empty because those
			// cursors have no output arrays.
			pr_default = new DataStoreProvider(context, new codicciodelete__default(),
				new Object[][] {
					new Object[] {
					T003M2_A1253CoCId, T003M2_A1260CoCGDes, T003M2_A1408CoEId1
					}
					, new Object[] {
					T003M3_A1253CoCId, T003M3_A1260CoCGDes, T003M3_A1408CoEId1
					}
					, new Object[] {
					T003M4_A1411CoEGrado
					}
					, new Object[] {
					T003M5_A1253CoCId, T003M5_A1254CoCNom, T003M5_A1256CoCDes, T003M5_A1259CoCActiva, T003M5_A1416CoCCompTip, T003M5_A1257CoGId, T003M5_A1243ConEId, T003M5_n1243ConEId, T003M5_A1407CoEId, T003M5_n1407CoEId
					}
					, new Object[] {
					T003M6_A1253CoCId, T003M6_A1254CoCNom, T003M6_A1256CoCDes, T003M6_A1259CoCActiva, T003M6_A1416CoCCompTip, T003M6_A1257CoGId, T003M6_A1243ConEId, T003M6_n1243ConEId, T003M6_A1407CoEId, T003M6_n1407CoEId
					}
					, new Object[] {
					T003M7_A1257CoGId
					}
					, new Object[] {
					T003M8_A1243ConEId
					}
					, new Object[] {
					T003M9_A1407CoEId
					}
					, new Object[] {
					T003M10_A1253CoCId, T003M10_A1254CoCNom, T003M10_A1256CoCDes, T003M10_A1259CoCActiva, T003M10_A1416CoCCompTip, T003M10_A1257CoGId, T003M10_A1243ConEId, T003M10_n1243ConEId, T003M10_A1407CoEId, T003M10_n1407CoEId
					}
					, new Object[] {
					T003M11_A1257CoGId
					}
					, new Object[] {
					T003M12_A1407CoEId
					}
					, new Object[] {
					T003M13_A1243ConEId
					}
					, new Object[] {
					T003M14_A1253CoCId
					}
					, new Object[] {
					T003M15_A1253CoCId
					}
					, new Object[] {
					T003M16_A1253CoCId
					}
					, new Object[] {
					T003M17_A1253CoCId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T003M20_A95CarId, T003M20_A1261CoCaFecVig, T003M20_A1315DCArId, T003M20_A1317DCDepId, T003M20_A1253CoCId
					}
					, new Object[] {
					T003M21_A1265EvId, T003M21_A1273EvOFunId, T003M21_A1277EvOCarId, T003M21_A1274EvRFunId, T003M21_A1253CoCId
					}
					, new Object[] {
					T003M22_A1253CoCId
					}
					, new Object[] {
					T003M23_A1407CoEId, T003M23_A1253CoCId, T003M23_A1411CoEGrado, T003M23_A1260CoCGDes, T003M23_A1408CoEId1
					}
					, new Object[] {
					T003M24_A1411CoEGrado
					}
					, new Object[] {
					T003M25_A1253CoCId, T003M25_A1408CoEId1
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T003M29_A1411CoEGrado
					}
					, new Object[] {
					T003M30_A1253CoCId, T003M30_A1408CoEId1
					}
					, new Object[] {
					T003M31_A1257CoGId, T003M31_A1258CoGNom
					}
					, new Object[] {
					T003M32_A1407CoEId, T003M32_A1244CoENom
					}
					, new Object[] {
					T003M33_A1243ConEId, T003M33_A1409ConENom
					}
					, new Object[] {
					T003M34_A1257CoGId, T003M34_A1258CoGNom
					}
					, new Object[] {
					T003M35_A1257CoGId
					}
					, new Object[] {
					T003M36_A1407CoEId
					}
					, new Object[] {
					T003M37_A1243ConEId
					}
				}
			);
			// Before any row is loaded, the CoCId pair starts at 0 and all three CoCActiva copies
			// (Z, A and i) start true.
			Z1253CoCId = 0;
			A1253CoCId = 0;
			Z1259CoCActiva = true;
			A1259CoCActiva = true;
			i1259CoCActiva = true;
		}

		/// <summary>
		/// CoCId is held as int here and in every buffer that returns it, while CoGId, CoEId and
		/// ConEId use short. This matches the wider ZZZZZZZ9 picture that the event metadata gives
		/// COCID.
		/// </summary>
		private int Z1253CoCId ;
		private int A1253CoCId ;
		private short i1416CoCCompTip ;
		private short nIsMod_123 ;
		private short gxajaxcallmode ;
		private short subGridcodiccio_co_Backcolorstyle ;
		private short subGridcodiccio_co_Allowselection ;
		private short subGridcodiccio_co_Allowhovering ;
		private short subGridcodiccio_co_Allowcollapsing ;
		private short subGridcodiccio_co_Collapsed ;
		private int subGridcodiccio_co_Backcolor ;
		private int subGridcodiccio_co_Allbackcolor ;
		private int GXACODIGOO_CONTROLS_COUNT ;
		private int idxLst ;
		private int subGridcodiccio_co_Selectioncolor ;
		private int subGridcodiccio_co_Hoveringcolor ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// These two fields, together with i1259CoCActiva, are the three CoCActiva copies that
		/// initialize sets to true.
		/// </summary>
		private bool Z1259CoCActiva ;
		private bool A1259CoCActiva ;
		/// <summary>
		/// ConEId and CoEId are the columns that have n-named companions in every buffer array
		/// holding them; CoGId buffers such as T003M7 have none.
		/// </summary>
		private bool n1243ConEId ;
		private bool n1407CoEId ;
		private bool returnInSub ;
		private bool i1259CoCActiva ;
		private bool n1411CoEGrado ;
		private bool n1260CoCGDes ;
		private bool Gridcodiccio_coEmptyRows ;
		/// <summary>
		/// Every string field from here down is set to "" in initialize, except the grid class,
		/// internal name and column colour, which initialize does not touch.
		/// </summary>
		private string sPrefix ;
		private string wcpOGx_mode ;
		private string Z1254CoCNom ;
		private string Z1256CoCDes ;
		private string Z1260CoCGDes ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string GXKey ;
		private string GXDecQS ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string sStyleString ;
		private string lblTextblockcocnom_Jsonclick ;
		private string TempTags ;
		private string A1254CoCNom ;
		private string ClassString ;
		private string StyleString ;
		private string lblTextblockcocdes_Jsonclick ;
		private string A1256CoCDes ;
		private string lblTextblockcogid_Jsonclick ;
		private string lblTextblockevmetodo2_Jsonclick ;
		private string lblTextblockcoeid_Jsonclick ;
		private string lblTextblockconeid_Jsonclick ;
		private string Gridcodiccio_coContainer_Class ;
		private string Gridcodiccio_coContainer_Internalname ;
		private string Gridcodiccio_coColumn_Color ;
		private string A1411CoEGrado ;
		private string A1260CoCGDes ;
		private string sMode154 ;
		private string bttBtnoculto_Jsonclick ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Jsonclick ;
		private string hsh ;
		private string sMode123 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string Z1411CoEGrado ;
		private string GXCCtl ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXEncryptionTmp ;
		private string subGridcodiccio_co_Linesclass ;
		private string ROClassString ;
		private string gxwrpcisep ;
		/// <summary>
		/// These bool arrays are single-slot buffers, either for the CoCActiva column or for the
		/// n-named companions of ConEId and CoEId.
		/// </summary>
		private bool[] T003M10_A1259CoCActiva ;
		private bool[] T003M10_n1243ConEId ;
		private bool[] T003M10_n1407CoEId ;
		private bool[] T003M9_n1407CoEId ;
		private bool[] T003M8_n1243ConEId ;
		private bool[] T003M12_n1407CoEId ;
		private bool[] T003M13_n1243ConEId ;
		private bool[] T003M6_A1259CoCActiva ;
		private bool[] T003M6_n1243ConEId ;
		private bool[] T003M6_n1407CoEId ;
		private bool[] T003M5_A1259CoCActiva ;
		private bool[] T003M5_n1243ConEId ;
		private bool[] T003M5_n1407CoEId ;
		private bool[] T003M23_n1407CoEId ;
		private bool[] T003M32_n1407CoEId ;
		private bool[] T003M33_n1243ConEId ;
		private bool[] T003M36_n1407CoEId ;
		private bool[] T003M37_n1243ConEId ;
		private IGxSession AV12WebSession ;
		/// <summary>
		/// The grid container, row and column are built in initialize; the row takes no context,
		/// unlike the container.
		/// </summary>
		private GXWebGrid Gridcodiccio_coContainer ;
		private GXWebRow Gridcodiccio_coRow ;
		private GXWebColumn Gridcodiccio_coColumn ;
		/// <summary>
		/// The three providers are assigned only in initialize; pr_default is the one that cleanup
		/// closes cursors on.
		/// </summary>
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each array is assigned a new one-slot instance in initialize before pr_default receives
		/// it, so a result column never lands in a null buffer.
		/// </summary>
		private int[] T003M10_A1253CoCId ;
		private string[] T003M10_A1254CoCNom ;
		private string[] T003M10_A1256CoCDes ;
		private short[] T003M10_A1416CoCCompTip ;
		private short[] T003M10_A1257CoGId ;
		private short[] T003M10_A1243ConEId ;
		private short[] T003M10_A1407CoEId ;
		private short[] T003M7_A1257CoGId ;
		private short[] T003M9_A1407CoEId ;
		private short[] T003M8_A1243ConEId ;
		private short[] T003M11_A1257CoGId ;
		private short[] T003M12_A1407CoEId ;
		private short[] T003M13_A1243ConEId ;
		private int[] T003M14_A1253CoCId ;
		private int[] T003M6_A1253CoCId ;
		private string[] T003M6_A1254CoCNom ;
		private string[] T003M6_A1256CoCDes ;
		private short[] T003M6_A1416CoCCompTip ;
		private short[] T003M6_A1257CoGId ;
		private short[] T003M6_A1243ConEId ;
		private short[] T003M6_A1407CoEId ;
		private int[] T003M15_A1253CoCId ;
		private int[] T003M16_A1253CoCId ;
		private int[] T003M5_A1253CoCId ;
		private string[] T003M5_A1254CoCNom ;
		private string[] T003M5_A1256CoCDes ;
		private short[] T003M5_A1416CoCCompTip ;
		private short[] T003M5_A1257CoGId ;
		private short[] T003M5_A1243ConEId ;
		private short[] T003M5_A1407CoEId ;
		private int[] T003M17_A1253CoCId ;
		private short[] T003M20_A95CarId ;
		private DateTime[] T003M20_A1261CoCaFecVig ;
		private short[] T003M20_A1315DCArId ;
		private short[] T003M20_A1317DCDepId ;
		private int[] T003M20_A1253CoCId ;
		private int[] T003M21_A1265EvId ;
		private int[] T003M21_A1273EvOFunId ;
		private short[] T003M21_A1277EvOCarId ;
		private int[] T003M21_A1274EvRFunId ;
		private int[] T003M21_A1253CoCId ;
		private int[] T003M22_A1253CoCId ;
		private short[] T003M23_A1407CoEId ;
		private int[] T003M23_A1253CoCId ;
		private string[] T003M23_A1411CoEGrado ;
		private string[] T003M23_A1260CoCGDes ;
		private short[] T003M23_A1408CoEId1 ;
		private string[] T003M4_A1411CoEGrado ;
		private string[] T003M24_A1411CoEGrado ;
		private int[] T003M25_A1253CoCId ;
		private short[] T003M25_A1408CoEId1 ;
		private int[] T003M3_A1253CoCId ;
		private string[] T003M3_A1260CoCGDes ;
		private short[] T003M3_A1408CoEId1 ;
		private int[] T003M2_A1253CoCId ;
		private string[] T003M2_A1260CoCGDes ;
		private short[] T003M2_A1408CoEId1 ;
		private string[] T003M29_A1411CoEGrado ;
		private int[] T003M30_A1253CoCId ;
		private short[] T003M30_A1408CoEId1 ;
		private short[] T003M31_A1257CoGId ;
		private string[] T003M31_A1258CoGNom ;
		private short[] T003M32_A1407CoEId ;
		private string[] T003M32_A1244CoENom ;
		private short[] T003M33_A1243ConEId ;
		private string[] T003M33_A1409ConENom ;
		private short[] T003M34_A1257CoGId ;
		private string[] T003M34_A1258CoGNom ;
		private short[] T003M35_A1257CoGId ;
		private short[] T003M36_A1407CoEId ;
		private short[] T003M37_A1243ConEId ;
		/// <summary>
		/// forbiddenHiddens starts as an empty GXProperties created in initialize.
		/// </summary>
		private GXProperties forbiddenHiddens ;
		private GXWebForm Form ;
		/// <summary>
		/// Both collections are created empty in initialize.
		/// </summary>
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
	}

	/// <summary>
	/// This helper exposes no cursors to the TELLAVIO_MASTER data store. getResults therefore never
	/// has a result to copy.
	/// </summary>
	public class codicciodelete__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Being static, def is shared by every instance and filled at most once, on the first
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// A new empty array is returned on each call, so no caller ever gets a cursor for this
		/// store.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}
		private void cursorDefinitions( )
		{
			// The null check means the definition runs only on the first call; later calls reuse
			// the same empty array.
			if ( def == null )
			   def = new CursorDef[] {
			 };
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// Names the store this helper belongs to; initialize builds pr_tellavio_master around this
		/// helper.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

	}

	/// <summary>
	/// Has the same empty shape as the TELLAVIO_MASTER helper but is bound to the MASTER store.
	/// pr_master wraps it with an empty buffer table, which matches its zero cursors.
	/// </summary>
	public class codicciodelete__master : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The static def is shared by all instances and is set on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// cursorDefinitions runs before the return even though the returned array is built
			// separately and is always empty.
			cursorDefinitions();
			return new Cursor[] {
			};
		}
		/// <summary>
		/// Fills def only while it is null, so repeated calls leave the first empty array in place.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			   def = new CursorDef[] {
			 };
		}

		/// <summary>
		/// The body is empty because no cursor is defined, so there is no result column to copy
		/// into buf.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// This is the name of the store that pr_master serves, kept distinct from the
		/// TELLAVIO_MASTER helper's name.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "MASTER";
		}

	}

}
