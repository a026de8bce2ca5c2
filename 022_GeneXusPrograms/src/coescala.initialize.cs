using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public partial class coescala : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#if !DEBUG && !NETCORE
		#pragma warning disable 162
		#endif
		public override void initialize( )
		{
			sPrefix = "";
			wcpOGx_mode = "";
			Z1244CoENom = "";
			Z1245CoEComenta = "";
			O1245CoEComenta = "";
			O1244CoENom = "";
			Z1246CoENA = "";
			Z1411CoEGrado = "";
			Z1412CoEAclarac = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			Gx_msg = "";
			GXKey = "";
			GXDecQS = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Form = new GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			lblTextblockcoenom_Jsonclick = "";
			TempTags = "";
			A1244CoENom = "";
			lblTextblockcoedes_Jsonclick = "";
			ClassString = "";
			StyleString = "";
			A1245CoEComenta = "";
			Gridcoescala_coeContainer = new GXWebGrid( context);
			Gridcoescala_coeColumn = new GXWebColumn();
			A1411CoEGrado = "";
			A1412CoEAclarac = "";
			A1246CoENA = "";
			B1245CoEComenta = "";
			B1244CoENom = "";
			sMode157 = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_help_Jsonclick = "";
			AV10ACoENom = "";
			AV9ACoEComentarios = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			forbiddenHiddens2 = new GXProperties();
			hsh2 = "";
			T003I5_A1414CoECanGrad = new short[1] ;
			T003I5_n1414CoECanGrad = new bool[] {false} ;
			T003I7_A1251CoECanNA = new short[1] ;
			T003I7_n1251CoECanNA = new bool[] {false} ;
			sMode156 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			AV8sdtGlobal = new SdtsdtGlobal(context);
			AV11AudDescripcion = "";
			T003I12_A1407CoEId = new short[1] ;
			T003I12_n1407CoEId = new bool[] {false} ;
			T003I12_A1244CoENom = new string[] {""} ;
			T003I12_A1245CoEComenta = new string[] {""} ;
			T003I12_A1414CoECanGrad = new short[1] ;
			T003I12_n1414CoECanGrad = new bool[] {false} ;
			T003I12_A1251CoECanNA = new short[1] ;
			T003I12_n1251CoECanNA = new bool[] {false} ;
			T003I13_A1407CoEId = new short[1] ;
			T003I13_n1407CoEId = new bool[] {false} ;
			T003I9_A1407CoEId = new short[1] ;
			T003I9_n1407CoEId = new bool[] {false} ;
			T003I9_A1244CoENom = new string[] {""} ;
			T003I9_A1245CoEComenta = new string[] {""} ;
			T003I14_A1407CoEId = new short[1] ;
			T003I14_n1407CoEId = new bool[] {false} ;
			T003I15_A1407CoEId = new short[1] ;
			T003I15_n1407CoEId = new bool[] {false} ;
			T003I8_A1407CoEId = new short[1] ;
			T003I8_n1407CoEId = new bool[] {false} ;
			T003I8_A1244CoENom = new string[] {""} ;
			T003I8_A1245CoEComenta = new string[] {""} ;
			T003I16_A1407CoEId = new short[1] ;
			T003I16_n1407CoEId = new bool[] {false} ;
			T003I19_A1253CoCId = new int[1] ;
			T003I21_A1414CoECanGrad = new short[1] ;
			T003I21_n1414CoECanGrad = new bool[] {false} ;
			T003I23_A1251CoECanNA = new short[1] ;
			T003I23_n1251CoECanNA = new bool[] {false} ;
			T003I24_A1407CoEId = new short[1] ;
			T003I24_n1407CoEId = new bool[] {false} ;
			T003I25_A1407CoEId = new short[1] ;
			T003I25_n1407CoEId = new bool[] {false} ;
			T003I25_A1408CoEId1 = new short[1] ;
			T003I25_A1246CoENA = new string[] {""} ;
			T003I25_A1411CoEGrado = new string[] {""} ;
			T003I25_A1412CoEAclarac = new string[] {""} ;
			T003I25_A1413CoEPuntaje = new short[1] ;
			T003I26_A1407CoEId = new short[1] ;
			T003I26_n1407CoEId = new bool[] {false} ;
			T003I26_A1408CoEId1 = new short[1] ;
			T003I3_A1407CoEId = new short[1] ;
			T003I3_n1407CoEId = new bool[] {false} ;
			T003I3_A1408CoEId1 = new short[1] ;
			T003I3_A1246CoENA = new string[] {""} ;
			T003I3_A1411CoEGrado = new string[] {""} ;
			T003I3_A1412CoEAclarac = new string[] {""} ;
			T003I3_A1413CoEPuntaje = new short[1] ;
			T003I2_A1407CoEId = new short[1] ;
			T003I2_n1407CoEId = new bool[] {false} ;
			T003I2_A1408CoEId1 = new short[1] ;
			T003I2_A1246CoENA = new string[] {""} ;
			T003I2_A1411CoEGrado = new string[] {""} ;
			T003I2_A1412CoEAclarac = new string[] {""} ;
			T003I2_A1413CoEPuntaje = new short[1] ;
			T003I30_A1407CoEId = new short[1] ;
			T003I30_n1407CoEId = new bool[] {false} ;
			T003I30_A1408CoEId1 = new short[1] ;
			Gridcoescala_coeRow = new GXWebRow();
			subGridcoescala_coe_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXEncryptionTmp = "";
			i1246CoENA = "";
			ZV10ACoENom = "";
			ZV9ACoEComentarios = "";
			pr_tellavio_master = new DataStoreProvider(context, new coescala__tellavio_master(), new Object[][] {
			}
			);
			pr_master = new DataStoreProvider(context, new coescala__master(), new Object[][] {
			}
			);
			this.pr_default = new DataStoreProvider(this.context, new coescala__default(), new Object[][] {
				new Object[] {
				T003I2_A1407CoEId, T003I2_A1408CoEId1, T003I2_A1246CoENA, T003I2_A1411CoEGrado, T003I2_A1412CoEAclarac, T003I2_A1413CoEPuntaje
				}
				, new Object[] {
				T003I3_A1407CoEId, T003I3_A1408CoEId1, T003I3_A1246CoENA, T003I3_A1411CoEGrado, T003I3_A1412CoEAclarac, T003I3_A1413CoEPuntaje
				}
				, new Object[] {
				T003I5_A1414CoECanGrad, T003I5_n1414CoECanGrad
				}
				, new Object[] {
				T003I7_A1251CoECanNA, T003I7_n1251CoECanNA
				}
				, new Object[] {
				T003I8_A1407CoEId, T003I8_A1244CoENom, T003I8_A1245CoEComenta
				}
				, new Object[] {
				T003I9_A1407CoEId, T003I9_A1244CoENom, T003I9_A1245CoEComenta
				}
				, new Object[] {
				T003I12_A1407CoEId, T003I12_A1244CoENom, T003I12_A1245CoEComenta, T003I12_A1414CoECanGrad, T003I12_n1414CoECanGrad, T003I12_A1251CoECanNA, T003I12_n1251CoECanNA
				}
				, new Object[] {
				T003I13_A1407CoEId
				}
				, new Object[] {
				T003I14_A1407CoEId
				}
				, new Object[] {
				T003I15_A1407CoEId
				}
				, new Object[] {
				T003I16_A1407CoEId
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				T003I19_A1253CoCId
				}
				, new Object[] {
				T003I21_A1414CoECanGrad, T003I21_n1414CoECanGrad
				}
				, new Object[] {
				T003I23_A1251CoECanNA, T003I23_n1251CoECanNA
				}
				, new Object[] {
				T003I24_A1407CoEId
				}
				, new Object[] {
				T003I25_A1407CoEId, T003I25_A1408CoEId1, T003I25_A1246CoENA, T003I25_A1411CoEGrado, T003I25_A1412CoEAclarac, T003I25_A1413CoEPuntaje
				}
				, new Object[] {
				T003I26_A1407CoEId, T003I26_A1408CoEId1
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				T003I30_A1407CoEId, T003I30_A1408CoEId1
				}
			}
			);
			Z1246CoENA = "N";
			A1246CoENA = "N";
			i1246CoENA = "N";
		}

		#if !DEBUG && !NETCORE
		#pragma warning restore 162
		#endif
	}

	public class coescala__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{ 
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			   def = new CursorDef[] {
			};
		}

		public void getResults( int cursor ,
                                          IFieldGetter rslt,
                                          Object[] buf )
		{
		}

		public override  string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

		public coescala__tellavio_master()
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

	public class coescala__master : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{ 
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			   def = new CursorDef[] {
			};
		}

		public void getResults( int cursor ,
                                          IFieldGetter rslt,
                                          Object[] buf )
		{
		}

		public override  string getDataStoreName( )
		{
			return "MASTER";
		}

		public coescala__master()
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
