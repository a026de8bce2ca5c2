/*
 * Prepares the page object's state before it handles a request and supplies the SQL the page reads
 * through. initialize gives every screen variable an empty default, creates one-element arrays
 * that act as row buffers, and hands them to a DataStoreProvider together with a
 * desccargos__default helper. The helper's cursor list, its SQL definitions and its getResults
 * switch all use the same positions, so cursor n fills the buffer group at position n of the
 * Object[][] built in initialize. Nine embedded web components start as null components, and the
 * area and department combos start disabled.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Xml.XPath;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class desccargos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		public override void initialize( )
		{
			// DateTime is a value type, so DateTime.MinValue serves as the empty date for every
			// date field set here.
			wcpOAV69pCoCaFecVig = DateTime.MinValue;
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			A1261CoCaFecVig = DateTime.MinValue;
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			OldWebcdesccargo = "";
			WebComp_Webcdesccargo_Component = "";
			OldWebcdcactprinc = "";
			WebComp_Webcdcactprinc_Component = "";
			OldWebcdeducacion = "";
			WebComp_Webcdeducacion_Component = "";
			OldWebcdeducacion2 = "";
			WebComp_Webcdeducacion2_Component = "";
			OldWebcdctraicioma = "";
			WebComp_Webcdctraicioma_Component = "";
			OldWebcdcreqadicionales = "";
			WebComp_Webcdcreqadicionales_Component = "";
			OldWebcdcreqespecificos = "";
			WebComp_Webcdcreqespecificos_Component = "";
			OldWebcocargos = "";
			WebComp_Webcocargos_Component = "";
			OldWebfuncargos = "";
			WebComp_Webfuncargos_Component = "";
			GXDecQS = "";
			// These start as empty collections so later additions never meet a null reference.
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			scmdbuf = "";
			// Each buffer has length one: the provider writes the current row's column into
			// element 0, where the page reads it. String and flag buffers get an element up front,
			// so reading before any fetch gives an empty value rather than null.
			H00652_A1315DCArId = new short[1] ;
			H00652_A1316DCArDesc = new string[] {""} ;
			H00653_A1317DCDepId = new short[1] ;
			H00653_A1318DCDepDesc = new string[] {""} ;
			H00653_A1315DCArId = new short[1] ;
			H00654_A1315DCArId = new short[1] ;
			H00654_A1316DCArDesc = new string[] {""} ;
			AV16CoCaFecVig = DateTime.MinValue;
			H00655_A1315DCArId = new short[1] ;
			H00655_A1317DCDepId = new short[1] ;
			H00655_A95CarId = new short[1] ;
			H00655_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			H00655_A116CarDesc1 = new string[] {""} ;
			// The n-prefixed flag records whether CarDesc1 came back as SQL NULL; getResults case
			// 3 sets it through wasNull.
			H00655_n116CarDesc1 = new bool[] {false} ;
			H00656_A116CarDesc1 = new string[] {""} ;
			H00656_n116CarDesc1 = new bool[] {false} ;
			A116CarDesc1 = "";
			AV18CoCaFecVigN = DateTime.MinValue;
			AV17CoCaFecVigAnt = DateTime.MinValue;
			AV45Respuesta = "";
			// The global structure and the session are both built from the shared context, so they
			// belong to the same request as the rest of the page.
			AV37SdtGlobal = new SdtsdtGlobal(context);
			AV39WebSession = context.GetSession();
			AV49AudDescripcion = "";
			AV61FlagRefresh = "";
			AV48window = new GXWindow();
			Gx_msg = "";
			H00657_A95CarId = new short[1] ;
			H00657_A1317DCDepId = new short[1] ;
			H00657_A1315DCArId = new short[1] ;
			H00657_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttButton2_Jsonclick = "";
			lblTextblock16_Jsonclick = "";
			lblTextblock15_Jsonclick = "";
			sImgUrl = "";
			imgModeducacion_Jsonclick = "";
			lblTextblock22_Jsonclick = "";
			imgModeducacionnf_Jsonclick = "";
			lblTextblock23_Jsonclick = "";
			imgModeducacionidioma_Jsonclick = "";
			lblTextblock21_Jsonclick = "";
			lblTextblockcomp_Jsonclick = "";
			imgImgagregarcomp_Jsonclick = "";
			lblTextblock20_Jsonclick = "";
			imgImgagregarespec_Jsonclick = "";
			lblTextblock19_Jsonclick = "";
			imgModreqadic_Jsonclick = "";
			lblTextblock14_Jsonclick = "";
			imgImgagregaractprinc_Jsonclick = "";
			imgModdesccargo_Jsonclick = "";
			lblTextblockcarid_Jsonclick = "";
			lblTextblockcocafecvig2_Jsonclick = "";
			lblTextblockcocafecvig3_Jsonclick = "";
			lblTextblockcocafecvig_Jsonclick = "";
			imgImgagregarvig_Jsonclick = "";
			imgImgborrar_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			H00658_A1315DCArId = new short[1] ;
			H00658_A1316DCArDesc = new string[] {""} ;
			// The inner arrays must stay in cursor order. For example, group 0 receives H00652's
			// two columns and group 3 receives the six values of the H00655 join. If a cursor is
			// inserted or moved in desccargos__default without the same change here, getResults
			// writes into buffers of the wrong type and its casts fail.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.desccargos__default(),
				new Object[][] {
					new Object[] {
					H00652_A1315DCArId, H00652_A1316DCArDesc
					}
					, new Object[] {
					H00653_A1317DCDepId, H00653_A1318DCDepDesc, H00653_A1315DCArId
					}
					, new Object[] {
					H00654_A1315DCArId, H00654_A1316DCArDesc
					}
					, new Object[] {
					H00655_A1315DCArId, H00655_A1317DCDepId, H00655_A95CarId, H00655_A1261CoCaFecVig, H00655_A116CarDesc1, H00655_n116CarDesc1
					}
					, new Object[] {
					H00656_A116CarDesc1, H00656_n116CarDesc1
					}
					, new Object[] {
					H00657_A95CarId, H00657_A1317DCDepId, H00657_A1315DCArId, H00657_A1261CoCaFecVig
					}
					, new Object[] {
					H00658_A1315DCArId, H00658_A1316DCArDesc
					}
				}
			);
			// Each component slot begins as a GXNullWebComponent, so the field is never a null
			// reference before a real component is assigned.
			WebComp_Webcdesccargo = new GXNullWebComponent();
			WebComp_Webcdcactprinc = new GXNullWebComponent();
			WebComp_Webcdeducacion = new GXNullWebComponent();
			WebComp_Webcdeducacion2 = new GXNullWebComponent();
			WebComp_Webcdctraicioma = new GXNullWebComponent();
			WebComp_Webcdcreqadicionales = new GXNullWebComponent();
			WebComp_Webcdcreqespecificos = new GXNullWebComponent();
			WebComp_Webcocargos = new GXNullWebComponent();
			WebComp_Webfuncargos = new GXNullWebComponent();
			// Clears any error code left in the shared context.
			context.Gx_err = 0;
			// The area and department combos start with Enabled set to 0, so they are not
			// editable.
			dynavDcarid.Enabled = 0;
			dynavDcdepid.Enabled = 0;
		}

	}

	/// <summary>
	/// Maps cursor positions to SQL text, parameter lists and result readers for the page's
	/// provider; all seven queries read with NOLOCK hints.
	/// </summary>
	public class desccargos__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions if needed, then wraps each one in a ForEachCursor. The array
		/// position is the cursor number the provider executes and later passes to getResults.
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
			};
		}

		/// <summary>
		/// Static, so every helper instance shares the definitions, and the null check in
		/// cursorDefinitions builds them once per process.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH00652 = new Object[] {};
				// Parameters bind in the listed order. H00653 takes an area id, H00655 and H00656
				// take a CarId, and H00657 takes a CarId, an area id and a department id, all as
				// 16-bit integers.
				Object[] prmH00653 = new Object[] {new ParDef("@AV52DCArId",GXType.Int16,4,0)};
				Object[] prmH00654 = new Object[] {};
				Object[] prmH00655 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0)};
				Object[] prmH00656 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0)};
				Object[] prmH00657 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@AV52DCArId",GXType.Int16,4,0) ,new ParDef("@AV55DCDepId",GXType.Int16,4,0)};
				Object[] prmH00658 = new Object[] {};
				// Positions 0, 2 and 6 run the same area listing ordered by description, and
				// position 1 lists the departments of one area. Position 3 joins DescCarg to
				// Cargos for one CarId, and position 4 reads only that CarId's description.
				// Position 5 returns the DescCarg rows that match a CarId, area and department,
				// ordered by CarId and then CoCaFecVig.
				def = new CursorDef[] {
					new CursorDef("H00652", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00652,0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00653", "SELECT [DCDepId], [DCDepDesc], [DCArId] FROM [DCDepart] WITH (NOLOCK) WHERE [DCArId] = @AV52DCArId ORDER BY [DCDepDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00653,0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00654", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00654,0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00655", "SELECT T1.[DCArId], T1.[DCDepId], T1.[CarId], T1.[CoCaFecVig], T2.[CarDesc1] FROM ([DescCarg] T1 WITH (NOLOCK) INNER JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[CarId]) WHERE T1.[CarId] = @CarId ORDER BY T1.[CarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00655,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00656", "SELECT [CarDesc1] FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CarId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00656,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00657", "SELECT [CarId], [DCDepId], [DCArId], [CoCaFecVig] FROM [DescCarg] WITH (NOLOCK) WHERE ([CarId] = @CarId) AND ([DCArId] = @AV52DCArId) AND ([DCDepId] = @AV55DCDepId) ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00657,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H00658", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00658,0, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered for this cursor number; buf is the
		/// group at the same position in initialize's Object[][]. Column ordinals are 1-based and
		/// follow the SELECT list.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Area and department descriptions are read with a length of 40.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						return;
					// CarDesc1 is read at length 20, and wasNull on the same ordinal fills the
					// null flag, which tells a missing description apart from an empty one.
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						((string[]) buf[4])[0] = rslt.getString(5, 20);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						return;
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						return;
					case 5 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						return;
					case 6 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						return;
			}
		}

		/// <summary>
		/// The base class binds the parameters, using the ParDef lists from cursorDefinitions.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor , IFieldSetter stmt , Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}
}
